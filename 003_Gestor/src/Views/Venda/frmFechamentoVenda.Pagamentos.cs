/*
 * Handles the payment step of closing a sale: keyboard shortcuts, choosing a client, entering a
 * discount, picking a payment plan and card administrator, and confirming or emitting the sale.
 * The handlers share the form's _model, which holds the client, discount, totals and payments, and
 * send changes through _controller so that totals are recalculated before the screen is refreshed.
 * Choosing a payment plan fills the card administrator list. Entering the value field fills in the
 * pending amount, F8 adds the payment, and F9 or the include button records the payment list and
 * closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Controllers;
using Gestor.Controllers.Financeiro;
using Gestor.Controllers.Venda;
using Gestor.Models.Core;
using Gestor.Models.Financeiro;
using Gestor.Models.Pessoas;
using Gestor.Models.Venda;
using Gestor.Pesquisas;
using Gestor.Views.Core;

namespace Gestor.Views.Venda
{
    public partial class frmFechamentoVenda : JanelaSemDados
    {
        /// <summary>
        /// F3 and F5 each switch focus between a pair of fields, so pressing the key again returns
        /// to the other field. F8 adds a payment, F9 includes the payments and closes, and F2 opens
        /// the client search.
        /// </summary>
        private void GridView_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                if (txtPercentualDesconto.Focused)
                    txtValorDesconto.Focus();
                else
                    txtPercentualDesconto.Focus();
            }

            if (e.KeyCode == Keys.F5)
            {
                if (txtCodigoBarrasVoucher.Focused)
                    txtBonus.Focus();
                else
                    txtCodigoBarrasVoucher.Focus();
            }

            if (e.KeyCode == Keys.F8)
                AdicionarPagamento();

            if (e.KeyCode == Keys.F9)
                btnIncluirPagamento();

            if (e.KeyCode == Keys.F2)
            {
                // The handler is attached before ShowDialog, so SelecionarCliente runs while the
                // modal search is still open. The finally block disposes the dialog even if the
                // selection throws.
                var s = new frmSelecaoRegistro(typeof(Pessoa), typeof(PesquisaPadraoCliente), false, null);
                try
                {
                    s.OnSelecionarRegistro += new frmSelecaoRegistro.SelecionarRegistroHandler(SelecionarCliente);
                    s.ShowDialog();
                } finally
                {
                    if (s != null) s.Dispose();
                }
            }
        }

        /// <summary>
        /// Loads the chosen Pessoa by id; when no record is found, the model and the label stay as
        /// they were. The model is only saved through the controller when this form has an Owner.
        /// </summary>
        private void SelecionarCliente(Object sender, EventArgs e, int id, DataRow row, ref bool cancel)
        {
            var item = _controller.Get<Pessoa>(id);
            if (item != null)
            {
                CarregarCliente(item);

                if (this.Owner != null)
                    _controller.Atualizar(_model);

                placeCliente.Text = _model.ClienteNome;
            }
        }

        /// <summary>
        /// Copies the client's identity and contact fields into the sale model and clears
        /// ClienteIgnorarBonus for the new client. A null pessoa leaves the model untouched.
        /// </summary>
        private void CarregarCliente(Pessoa pessoa)
        {
            if (pessoa != null)
            {
                _model.ClienteIgnorarBonus = false;
                _model.ClientePessoa = pessoa;
                _model.ClienteCPF = pessoa.CPF;
                _model.ClienteNome = pessoa.Nome;
                _model.ClienteNomeFantasia = pessoa.NomeFantasia;
                _model.ClienteCNPJ = pessoa.CNPJ;
                _model.ClienteInscricaoEstadual = pessoa.InscricaoEstadual;
                _model.ClienteTelefonePrincipal = pessoa.TelefonePrincipal;
                _model.ClienteCelular = pessoa.Celular;
                _model.ClienteEmail = pessoa.Email;
            }
        }

        /// <summary>
        /// On Enter, moves on to the value field only after a card administrator is chosen;
        /// otherwise focus stays on the combo.
        /// </summary>
        private void cmbAdmCartao_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (cmbAdmCartao.EditValue != null)
                    txtValorPagamento.Focus();
                else
                    cmbAdmCartao.Focus();
            }
        }

        private void txtPercentualDesconto_EditValueChanged(Object sender, EventArgs e)
        {
            // IsModified limits the recalculation to edits made by the user, so values set by code
            // do not trigger it again.
            if (txtPercentualDesconto.IsModified)
            {
                try
                {
                    if (DescontoPermitido(txtPercentualDesconto.EditValue.CDecimal(false)))
                    {
                        decimal percentual = 0;
                        // The value is parsed from the displayed text, and a text that does not
                        // parse gives 0%. Example: 10% of ValorProdutos 123.45 is 12.345, which
                        // AwayFromZero rounds to a discount of 12.35.
                        decimal.TryParse(txtPercentualDesconto.Text, out percentual);
                        decimal valorDesconto = Math.Round((percentual / 100) * _model.ValorProdutos, 2, MidpointRounding.AwayFromZero);
                        _model.ValorDesconto = valorDesconto;
                        _model.PercentualDesconto = percentual;
                        // Totals are recalculated in the model first, so AtualizarTotais shows the
                        // new values.
                        _controller.CalcularTotais(_model);
                        AtualizarTotais();
                    }
                } catch (Exception ex)
                {
                    // Any failure resets the percentage field and shows the exception message
                    // instead of letting it escape the event.
                    txtPercentualDesconto.Reset();
                    NotifyHelper.MostrarNotificacao("Falha ao recarregar cliente", ex.Message);
                }
            }
        }

        private void btnIncluirPagamento()
        {
            if (_podeSGerarFinanceiro)
            {
                // The confirmation is asked only above one thousand payments. Fewer than that, the
                // payments are included without asking; when no financial records are generated,
                // IncluirPagamento is not called here and the dialog simply closes with OK.
                if (_listOrcamentoPagamento.Count > 1000)
                {
                    DialogResult result = MessageBox.Show($"Esta venda possui quantidade de pagamentos acima de " +
                                             $"mil títulos. Deseja prosseguir?", "Fechamento de Venda",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                        IncluirPagamento(_listOrcamentoPagamento);
                    else if (result == DialogResult.No)
                        return;
                }
                else
                    IncluirPagamento(_listOrcamentoPagamento);
            }

            // Setting DialogResult closes the modal form and returns OK to the caller. When the
            // user answers No above, the early return keeps the form open.
            DialogResult = DialogResult.OK;
        }

        private void btnIncluirPagamento_Click(Object sender, EventArgs e)
        {
            btnIncluirPagamento();
        }

        private void txtValorPagamento_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (cmbAdmCartao.EditValue != null)
                    txtValorPagamento.SelectAll();
            }
        }

        /// <summary>
        /// Each time the field gets focus, the pending amount overwrites its text, formatted with
        /// two decimals in the current culture.
        /// </summary>
        private void txtValorPagamento_Enter(Object sender, EventArgs e)
        {
            TextEdit campo = txtValorPagamento;
            decimal valorPendente = GetValorPendente();
            campo.Text = valorPendente.ToString("N2");
        }

        private void cmbTipoPagamento_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (cmbTipoPagamento.EditValue != null)
                    cmbAdmCartao.Focus();
            }
        }

        private void cmbParcelamento_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (cmbAdmCartao.EditValue != null)
                    txtValorPagamento.Focus();
            }
        }

        private void cmbTipoPagamento_SelectedValueChanged(Object sender, EventArgs e)
        {
            var tipoPagamento = cmbTipoPagamento.EditValue as PlanoPagamento;

            if (tipoPagamento != null)
            {
                // Collects the payment-form ids linked to the chosen plan, then loads the matching
                // Titulo records, which become the only options in the card administrator combo.
                IEnumerable<int> ids = _planoPagamentoController.GetAll<PlanoPagamentoTitulo>(tipoPagamento).Select(t => t.FormaPagamento);
                IEnumerable<Titulo> formaPagamentos = _planoPagamentoController.GetAll<Titulo>("IdFormaPagamento IN @ids", new { ids = ids });
                cmbAdmCartao.Properties.DataSource = formaPagamentos;

                // A single option is selected automatically. With zero or several options, the
                // code keeps or picks a selection by the rules below.
                if (formaPagamentos.Count() == 1)
                    cmbAdmCartao.EditValue = formaPagamentos.SingleOrDefault();
                else
                {
                    // This branch only checks whether a default id is configured. The item chosen
                    // is the one flagged Padrao, and SingleOrDefault throws if more than one item
                    // has that flag.
                    int? idFormaPagamentoPadrao = Configuracoes.Instance.IdFormaPagamentoPadrao;

                    if (idFormaPagamentoPadrao.HasValue)
                    {
                        Titulo formaPagamentoPadrao = formaPagamentos.SingleOrDefault(fp => fp.Padrao);

                        if (formaPagamentoPadrao != null)
                            cmbAdmCartao.EditValue = formaPagamentoPadrao;
                        else
                            cmbAdmCartao.EditValue = null;
                    }
                    else
                    {
                        // With no default configured, the current selection is kept only when its
                        // IdFormaPagamento is still in the new list; otherwise it is cleared.
                        var formaPagamentoSelecionada = cmbAdmCartao.EditValue as Titulo;

                        if (formaPagamentoSelecionada == null || formaPagamentos.Count(
                                fp => fp.IdFormaPagamento == formaPagamentoSelecionada.IdFormaPagamento) == 0)
                            cmbAdmCartao.EditValue = null;
                    }
                }
            }
        }

        private void gridViewPagamento_CellValueChanged(Object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Changing a row's payment form saves that row at once. Changing its value
            // recalculates the sale totals in the model and then through the controller.
            if (e.Column == colFormaPagamento)
            {
                var orcamentoPagamento = gridViewPagamento.GetRow(e.RowHandle) as OrcamentoPagamento;
                _controller.Atualizar(orcamentoPagamento, null, false);
            }

            if (e.Column == colValorPagamento)
            {
                WaitHelper.Executar(this, () =>
                {
                    _model.CalculaValorTotalVendas(true);
                    _controller.CalculaValorTotalVendas(_model, true);
                }, "");
            }
        }

        private void frmOrcamentoParcelamento_Load(Object sender, EventArgs e)
        {
            RecarregarCliente();
        }

        private void frmFechamentoVenda_Show(Object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Deseja marcar seu caixa como entregue e confirmar o orçamento?", "Fechamento de Venda",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Counts payments whose IdTipoPagamentoSAT is 1. More than one throws, and the
                    // catch below turns that into a notification, so EmitirOrcamento does not run.
                    int qtd = ((IEnumerable<OrcamentoPagamento>)_model.Pagamentos).Count(p => p.FormaPagamento.IdTipoPagamentoSAT == 1);
                    if (((IEnumerable<OrcamentoPagamento>)_model.Pagamentos).Count(p => p.FormaPagamento.IdTipoPagamentoSAT == 1) > 1)
                    {
                        throw new Exception(string.Format("Verifique se existem duplicidade de pagamentos a vista: {0}.", qtd));
                    }

                    // The emission runs through WaitHelper only after the user answers Yes;
                    // answering No leaves the form open with nothing changed.
                    WaitHelper.Executar(this, EmitirOrcamento, "");
                }
            } catch (Exception ex)
            {
                NotifyHelper.MostrarNotificacao("Falha ao fechar a venda", ex.Message);
            }
        }
    }
}
