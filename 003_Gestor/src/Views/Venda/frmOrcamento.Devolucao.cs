/*
 * Handles returns, partial item receipt, table transfer, printing, client selection and saving for
 * the order form. The return flow goes from the return button to the controller, which loads a
 * return record. It then opens frmDevolucao, whose ConfirmarDevolucaoEvent calls DevolverItens to
 * reload the order and refresh the grids and financial panel. Almost every handler reads the
 * current order through RegistroAtual<Orcamento>(), and several require a given status first:
 * Finalizado for returns and partial receipt, Aberto for changing the table. Most handlers catch
 * exceptions and show them through Alerta rather than letting them reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SharpBal.Config;
using SharpBal.Hook;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Gestor.Controles;
using Gestor.Controllers.Venda;
using Gestor.Controllers.Pessoas;
using Gestor.Enums;
using Gestor.Models;
using Models = Gestor.Models;
using Gestor.Models.Venda;
using Gestor.Models.Pessoas;
using Gestor.Views.Pessoas;
using Gestor.Views.Relatorios;
using Gestor.Views.Core;
using Newtonsoft.Json;
using Gestor.Utilitarios;
using Gestor.Views.Fiscal;
using System.Linq;
using Gestor.Classes;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using Microsoft.Win32;

namespace Gestor.Views.Venda
{
    public partial class frmOrcamento : JanelaDados
    {
        #region Eventos
        /// <summary>
        /// Stops with a GestorException, shown by the catch, unless the current order is Finalizado
        /// and the return record built by the controller has at least one item flagged Devolver.
        /// </summary>
        private void btnOrcamentoDevolvido_Devolver_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Gestor.Models.Venda.Orcamento regAtual = this.RegistroAtual<Gestor.Models.Venda.Orcamento>();
                if (regAtual.Status != StatusOrcamentoEnum.Finalizado)
                {
                    throw new GestorException("Status deve ser finalizado!");
                }

                OrcamentoDevolucao devolucao = _controller.CarregarOrcamentoDevolucaoPeloOrcamento(regAtual);
                // For example, a return whose three items all have Devolver false gives a count of
                // 0 and the dialog is never opened.
                if (devolucao.OrcamentoDevolucaoItens.Count(x => x.Devolver == true) == 0)
                {
                    throw new GestorException("Selecione ao menos 1 Item para Devolução");
                }

                frmDevolucao tela = new frmDevolucao(devolucao);
                tela.SetConfiguracaoPadrao(true);
                // The handler is attached before ShowDialog because ShowDialog blocks until the
                // dialog closes, and the confirmation event is raised while the dialog is still
                // open.
                tela.ConfirmarDevolucaoEvent += DevolverItens;
                tela.ShowDialog();
            }
            catch (Exception ex)
            {
                Alerta.Erro("Erro ao sua Devolução", ex.ObterMensagemInternaExcecao());
            }
        }

        /// <summary>
        /// Runs when frmDevolucao confirms a return, and does nothing while IsFormBusy reports
        /// true.
        /// </summary>
        private void DevolverItens(object sender, EventArgs e)
        {
            if (!IsFormBusy())
            {
                Gestor.Models.Venda.Orcamento regAtual = this.RegistroAtual<Gestor.Models.Venda.Orcamento>();
                // Fetches a fresh copy by Codigo instead of reusing the in-memory record, so
                // changes stored by the return dialog show up in the grids and the financial
                // panel.
                Gestor.Models.Venda.Orcamento orcamento = _controller.Get<Gestor.Models.Venda.Orcamento>(regAtual.Codigo);
                this.CarregarRegistro(orcamento);
                AtualizarGrids();
                AtualizarPainelConsolidacaoFinanceira();
            }
        }

        /// <summary>
        /// Reports the first rule that fails through Alerta and returns false instead of throwing.
        /// An empty item list is checked before the status, and both Finalizado and
        /// FinalizadoAguardandoFinanceiro block the save.
        /// </summary>
        private bool ValidarCamposObrigatorios(Gestor.Models.Venda.Orcamento registro)
        {
            try
            {
                if (registro.OrcamentoItens.Count() <= 0)
                {
                    throw new GestorException("Adicione ao menos 1 item para salvar o Orçamento");
                }

                if (registro.Status == StatusOrcamentoEnum.Finalizado)
                {
                    throw new GestorException("Somente Pedidos e Orçamentos podem ser editados!");
                }
                else if (registro.Status == StatusOrcamentoEnum.FinalizadoAguardandoFinanceiro)
                {
                    throw new GestorException("Integrações eletrônicas estão sendo processadas aguarde para receber!");
                }

                return true;
            }
            catch (Exception ex)
            {
                Alerta.Erro("Validar registro", ex.ObterMensagemInternaExcecao());
                return false;
            }
        }

        /// <summary>
        /// Only the Balcao value gets custom text; every other cell keeps the grid's default
        /// display text.
        /// </summary>
        private void gridViewOrcamentoItem_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (object.Equals(e.Value, TipoPedidoOrcamentoEnum.Balcao))
            {
                e.DisplayText = "Balcão";
            }
        }

        /// <summary>
        /// Saves the current return state for the order's client with no third argument, then
        /// refreshes the grid and button states. If the controller throws, neither refresh happens
        /// and only the error alert is shown.
        /// </summary>
        private void btnOrcamentoDevolvido_SalvarParcial_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Gestor.Models.Venda.Orcamento regAtual = this.RegistroAtual<Gestor.Models.Venda.Orcamento>();
                _controller.SalvarDevolucao(regAtual, regAtual.Pessoa, null);
                gridControl.RefreshDataSource();
                IndexarBotoes();
                Alerta.Sucesso(mensagem: "Devolução salva com Sucesso!");
            }
            catch (Exception ex)
            {
                Alerta.Erro("Erro ao salvar devolução", ex.ObterMensagemInternaExcecao());
            }
        }

        /// <summary>
        /// For a saved order (Id &gt; 0) the product search text is selected so typing replaces it.
        /// </summary>
        private void frmOrcamento_Shown(object sender, EventArgs e)
        {
            AtualizarControles();
            Orcamento Orcamento = RegistroAtual<Orcamento>();

            if (Orcamento != null)
            {
                if (Orcamento.Id > 0)
                {
                    txtPesquisaProduto.SelectAll();
                }
            }
            Gestor.Models.Venda.Orcamento regAtual = this.RegistroAtual<Gestor.Models.Venda.Orcamento>();
            if (regAtual != null)
            {
                if (regAtual.Status == StatusOrcamentoEnum.Aberto)
                {
                    // Balcao orders always get focus on txtProduto, while Mesa and Delivery orders
                    // get it only when Identificacao is filled in. For example, a Mesa order with
                    // no identification leaves the focus where it was.
                    bool balcao = regAtual.TipoPedidoOrcamento == TipoPedidoOrcamentoEnum.Balcao;
                    bool identificado = false;
                    if (regAtual.TipoPedidoOrcamento == TipoPedidoOrcamentoEnum.Mesa || regAtual.TipoPedidoOrcamento == TipoPedidoOrcamentoEnum.Delivery)
                    {
                        identificado = !string.IsNullOrEmpty(regAtual.Identificacao);
                    }

                    // The non-short-circuit | gives the same result as || here, because both flags
                    // are already computed.
                    if (balcao | identificado)
                    {
                        txtProduto.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// When txtProduto is empty or whitespace, a typed letter or digit is sent to the
        /// _flOrcamentoItem lookup instead. The key is marked handled so it does not also land in
        /// txtProduto, and the character is appended to the lookup's filter. Punctuation, or any
        /// key typed into a non-empty box, is handled normally.
        /// </summary>
        private void txtProduto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (string.IsNullOrEmpty(txtProduto.Text.Trim()))
            {
                if (char.IsLetterOrDigit(e.KeyChar))
                {
                    e.Handled = true;
                    _flOrcamentoItem.Visible = true;
                    _flOrcamentoItem.Focus();
                    TextEdit filtro = _flOrcamentoItem.txtFiltro;
                    filtro.Text = filtro.Text + e.KeyChar.ToString();
                    // The caret goes to the end of the filter with nothing selected, so the next
                    // keystroke extends the filter instead of replacing it. Typing "a" then "b"
                    // gives a filter ending in "ab".
                    _flOrcamentoItem.txtFiltro.SelectionStart = _flOrcamentoItem.txtFiltro.Text.Length;
                    _flOrcamentoItem.txtFiltro.SelectionLength = 0;
                }
            }
        }

        /// <summary>
        /// Does nothing when there is no current record, and shows an error for any status other
        /// than Finalizado. The dialog's result is not used, and the dialog is disposed in the
        /// finally block even if ShowDialog throws.
        /// </summary>
        private void ReceberParcialItens()
        {
            try
            {
                Gestor.Models.Venda.Orcamento tela = this.RegistroAtual<Gestor.Models.Venda.Orcamento>();
                if (tela != null)
                {
                    if (tela.Status != StatusOrcamentoEnum.Finalizado)
                    {
                        throw new GestorException("Status deve ser finalizado!");
                    }

                    frmRecebimentoParcialItem formRecebimentoParcialItem = new frmRecebimentoParcialItem(tela);
                    try
                    {
                        DialogResult result = formRecebimentoParcialItem.ShowDialog();
                    }
                    finally
                    {
                        if (formRecebimentoParcialItem != null)
                        {
                            formRecebimentoParcialItem.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Alerta.Erro("Erro", ex.ObterMensagemInternaExcecao());
            }
        }

        private void btnOrcamentoTransferencia_ReceberParcial_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReceberParcialItens();
        }
        #endregion

        #region Funções
        /// <summary>
        /// Printing is refused for an order finalized without stock if any one of its three fiscal
        /// document references is null or empty. Otherwise the report receives the logged user's id
        /// as pCODIGO_37.
        /// </summary>
        public override void Imprimir()
        {
            try
            {
                Gestor.Models.Venda.Orcamento regAtual = this.RegistroAtual<Gestor.Models.Venda.Orcamento>();
                if (regAtual != null)
                {
                    if (regAtual.FinalizadoSemEstoque)
                    {
                        if (string.IsNullOrEmpty(regAtual.NotaFiscalCOMPetence) || string.IsNullOrEmpty(regAtual.NotaFiscalNFSEPetence) || string.IsNullOrEmpty(regAtual.NotaFiscalSATPetence))
                        {
                            // The tab switch happens before the throw, so the financial tab is
                            // already showing when the error alert appears.
                            tabbedGeral.SelectedTabPage = layPedidoFinanceiro;
                            throw new GestorException("O Orçamento em questão precisa ser emitido manualmente!");
                        }
                    }

                    var param = new List<ParamRel>();
                    param.Add(new ParamRel(parametro: "pCODIGO_37", valor: LoginCredentialsStorage.LogedId().ToString()));
                    this.DxVisualizarImpressao(param);
                }
            }
            catch (Exception ex)
            {
                Alerta.Erro("Erro ao imprimir", ex.ObterMensagemInternaExcecao());
            }
        }

        /// <summary>
        ///  Remove o item de "Formatos comprovante fiscal" se existir, se for o caso
        /// </summary>
        public override Models.Relatorios.ConfiguracaoRelatorio CarregarRelatoriosModulo()
        {
            // For orders not yet Finalizado, drops the report entry whose Descricao is "Formatos "
            // followed by the fiscal item type's description.
            Models.Relatorios.ConfiguracaoRelatorio regAtual = base.CarregarRelatoriosModulo();
            if (this.RegistroAtual<Gestor.Models.Venda.Orcamento>().Status != StatusOrcamentoEnum.Finalizado)
            {
                if (regAtual != null)
                {
                    if (regAtual.RelatoriosItem != null)
                    {
                        // With only one report entry nothing is removed, even if it is the fiscal
                        // one, so the list never becomes empty through this step.
                        if (regAtual.RelatoriosItem.Count > 1)
                        {
                            var ret = regAtual.RelatoriosItem.RemoveAll(x=> x.Descricao == "Formatos " + Models.Relatorios.TipoRelatorioItemEnum.Fiscal.ObterDescricaoEnum());
                        }
                    }
                }
            }

            return regAtual;
        }

        /// <summary>
        /// Only an Aberto order can change table. The dialog receives the current record, and that
        /// same record is saved and the indicators reloaded only when the dialog returns OK.
        /// Cancelling saves nothing.
        /// </summary>
        private void alterarMesaOrcamentoItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Gestor.Models.Venda.Orcamento regAtual = this.RegistroAtual<Gestor.Models.Venda.Orcamento>();
            if (regAtual.Status == StatusOrcamentoEnum.Aberto)
            {
                frmTransferenciaMesa formTransferenciaMesa = new frmTransferenciaMesa(this.RegistroAtual<Gestor.Models.Venda.Orcamento>());
                try
                {
                    if (formTransferenciaMesa.ShowDialog() == DialogResult.OK)
                    {
                        _controller.Salvar(regAtual);
                        CarregarIndicadores();
                    }
                }
                finally
                {
                    if (formTransferenciaMesa != null)
                    {
                        formTransferenciaMesa.Dispose();
                    }
                }
            }
            else
            {
                Alerta.Erro("Erro", "O Orçamento não se encontra em condições para troca de Mesa!");
            }
        }

        /// <summary>
        /// Acts only on a Yes answer, then refreshes just the financial panel; the grids and
        /// buttons are left as they were.
        /// </summary>
        private void btnCancelar_Devolucao_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Alerta.Confirmacao("Cancelar Devolução", "Deseja cancelar a devolução?") == DialogResult.Yes)
            {
                Gestor.Models.Venda.Orcamento regAtual = this.RegistroAtual<Gestor.Models.Venda.Orcamento>();
                _controller.CancelarDevolucao(regAtual);
                AtualizarPainelConsolidacaoFinanceira();
                Alerta.Sucesso("Devolução cancelada com sucesso!");
            }
        }

        /// <summary>
        /// Opens the selected return without subscribing to ConfirmarDevolucaoEvent, so confirming
        /// in this dialog does not reload the order. A double-click with no row selected does
        /// nothing.
        /// </summary>
        private void gridViewOrcamentoDevolucao_DoubleClick_1(object sender, EventArgs e)
        {
            OrcamentoDevolucao registroSelecionado = ControlExt.GetRegistroSelecionado<OrcamentoDevolucao>(gridViewOrcamentoDevolucao);
            if (registroSelecionado != null)
            {
                frmDevolucao tela = new frmDevolucao(registroSelecionado);
                tela.SetConfiguracaoPadrao(true);
                tela.ShowDialog();
            }
        }

        private void btnItemOrcamentoObservacao_ObservacaoLayout_ItemClick(object sender, EventArgs e)
        {
            AtualizarHistoricoObservacoes();
        }

        /// <summary>
        /// The order goes through the controller's save first, with both optional arguments null,
        /// and then through the base form's save flow with the same throwException flag.
        /// </summary>
        public override void Salvar(bool throwException = false)
        {
            _controller.Salvar(this.RegistroAtual<Gestor.Models.Venda.Orcamento>(), null, null);
            base.Salvar(throwException);
        }

        /// <summary>
        /// Reacts only while txtPessoa has focus, so value changes made while the editor is
        /// unfocused, such as those set from code, do not touch the order's client. A non-Pessoa
        /// row becomes null before SetClienteCaseNull, and client data and totals are then
        /// recalculated.
        /// </summary>
        private void txtPessoa_Properties_EditValueChanged(object sender, EventArgs e)
        {
            if (txtPessoa.Focused)
            {
                Models.Pessoas.Pessoa pessoaSelected = txtPessoa.GetSelectedDataRow() as Models.Pessoas.Pessoa;
                this.RegistroAtual<Gestor.Models.Venda.Orcamento>().SetClienteCaseNull(pessoaSelected);
                AtualizarDadosCliente();
                AtualizarTotais();
            }
        }
        #endregion

        /// <summary>
        /// Disposes the form's component container only on explicit disposal, then hands off to the
        /// base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
