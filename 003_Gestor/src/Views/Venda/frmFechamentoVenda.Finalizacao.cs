/*
 * Handles the closing step of the sale-closing window. The finish button recalculates the order
 * through the order controller, checks that nothing remains to be paid and that the special-cheque
 * credit rules hold, then sets the dialog result to OK. An order with no payments but a nonzero
 * total takes a separate path that offers to finish anyway by turning the remainder into a
 * discount. The payments grid blocks editing of entries spread over more than one instalment and
 * shows a tooltip on them. The Delete key passes the focused entry to the controller and reloads
 * the order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraVerticalGrid.Rows;
using DFe.Utils;
using Gestor.Controllers.Venda;
using Gestor.Models.Fiscal;
using Gestor.Models.Venda;
using Gestor.Services;
using Gestor.Views.Core;
using MailKit.Security;
using MimeKit;
using Newtonsoft.Json;
using Rocket.Chat.Net.Interfaces;
using Serilog;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Telerik.WinControls.Primitives;
using Dapper;
using DevExpress.XtraPrinting;
using FastReport.Table;
using Gestor.Controllers.Fiscal;
using Gestor.Models.Financeiro;
using Gestor.Views.Fiscal;
using Telerik.WinControls.Data;
using Timer = System.Windows.Forms.Timer;
using Enum = System.Enum;
using Console = System.Console;
using Task = System.Threading.Tasks.Task;

namespace Gestor.Views.Venda
{
    public partial class frmFechamentoVenda : JanelaSemDados
    {
        #region INICIALIZACAO DA TELA

        /// <summary>
        /// Each check throws, and the single catch turns the exception into an error box, so the
        /// dialog stays open unless DialogResult is set.
        /// </summary>
        private void ConfigurarTelaFinalizacaoVenda()
        {
            try
            {
                // Recalculate first so that SubTotal, ValorTotal and the remainder read below
                // reflect the current items and payments.
                _orcamentoController.Calcular(_orcamento, null, null);

                string msg = string.Empty;

                // Only an order with no payment entries and a nonzero total enters here; a
                // zero-total order with no payments falls through to the remainder check below.
                if (_pagamentos.Count == 0 && _orcamento.ValorTotal != 0)
                {
                    msg = string.Empty;

                    if (_venda)
                    {
                        msg = "Subtotal: " + _orcamento.SubTotal.ToString("C2") +
                            "\r\nValor: " + _orcamento.ValorTotal.ToString("C2") +
                            "\r\nRestante: " + _total.ToString("C2") +
                            "\r\nTotal: " + _total.ToString("C2") + ".";
                    }
                    else
                    {
                        // Outside a sale, a title must be selected, or finishing is refused.
                        var titulo = cbTitulos.GetSelectedDataRow() as Titulo;

                        if (titulo != null)
                        {
                            msg = titulo.ToString();
                        }
                        else
                        {
                            throw new Exception("Não foi selecionado um título para devolução.");
                        }

                        msg = "Venda: " + cbVendas.Text +
                            "\r\nSelecionado: " + msg +
                            "\r\nSubtotal: " + _orcamento.SubTotal.ToString("C2") +
                            "\r\nTotal: " + _orcamento.ValorTotal.ToString("C2") + ".";
                    }

                    if (FuncoesMensagem.FuncMsgPergunta(
                            "Venda sem valor\r\nDeseja apenas finalizar a venda?",
                            msg) == DialogResult.Yes)
                    {

                        // Answering Yes writes the whole remainder into the discount box; for
                        // example, a remainder of 50.00 becomes a 50.00 discount before
                        // AtualizarTotal runs.
                        txtDesconto.Text = CalcularRestante().ToString("C2");
                        AtualizarTotal();
                        DialogResult = DialogResult.OK;
                    }
                    // Returns whether or not the user agreed, so this path never reaches the
                    // remainder or special-cheque checks.
                    return;
                }

                // Used only in the error message: a sale reports _total, anything else the order
                // total.
                decimal total = _venda ? _total : _orcamento.ValorTotal;

                // Any nonzero remainder, positive or negative, blocks finishing; the displayed
                // amount is cleared before the exception is thrown.
                if (CalcularRestante() != decimal.Zero)
                {
                    ZerarValorApresentado();
                    throw new Exception("Valor de crédito para cliente superior aos valores do título." +
                        "\r\nTotal: " + total.ToString("C2") +
                        "\r\nPago: " + _valorDaVenda.ToString("C2") +
                        "\r\nDiferença: " + CalcularRestante().ToString("C2") + ".");
                }

                // Runs only once the remainder is zero, and throws to keep the dialog open when
                // the title rules fail.
                ValidaTituloComOrcamentoChequeEspecial();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                FuncoesMensagem.FuncMsgErro("Erro ao finalizar", ex.Message);
            }
        }

        #endregion
        #region FINALIZAR
        private void ValidaTituloComOrcamentoChequeEspecial()
        {
            // With special cheque active, a missing authorisation code or a missing customer
            // blocks the sale.
            if (_orcamento.ChequeEspecialAtivo && (string.IsNullOrEmpty(_orcamento.CodigoAutorizacao) ||
                _orcamento._Cliente == null))
                throw new Exception("O título informado não é valido para a venda a crédito.");

            // The checks below apply only to a title that is not marked as credit.
            var titulo = cbTitulos.GetSelectedDataRow() as Titulo;

            if (!titulo.Credito)
            {
                // Compares by Id and only when both customers are set, so a missing customer on
                // either side skips this rule.
                if (_orcamento._Cliente != null && Sessao.Usuario._Cliente != null &&
                    _orcamento._Cliente.Id == Sessao.Usuario._Cliente.Id)
                    throw new Exception("O cliente da venda a crédito não pode ser o mesmo cliente vinculado ao usuário.");

                if (_orcamento.ChequeEspecialAtivo)
                    throw new Exception("Você já utilizou seu crédito de compra.");
            }
        }

        #endregion

        private void BtnFinalizar_Click(object sender, EventArgs e)
        {
            ConfigurarTelaFinalizacaoVenda();
        }

        /// <summary>
        /// Cancelling here stops the inline editor from opening on entries with more than one
        /// instalment.
        /// </summary>
        private void GridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            var pagamento = GridView.GetFocusedRow() as OrcamentoPagamento;
            if (pagamento != null)
            {
                if (pagamento.Parcelas > 1)
                {
                    e.Cancel = true;
                }
            }
        }

        private void DisplayToolTip(object sender, ToolTipControllerGetActiveObjectInfoEventArgs toolTipInfo)
        {
            // Keeps a tooltip already supplied by another handler and ignores controls other than
            // the payments grid.
            if (toolTipInfo.Info != null)
                return;

            if (toolTipInfo.SelectedControl != Grid)
                return;

            GridHitInfo hi = GridView.CalcHitInfo(toolTipInfo.ControlMousePosition);
            if (!hi.InRow)
                return;

            var pg = GridView.GetRow(hi.RowHandle) as OrcamentoPagamento;
            if (pg == null)
                return;

            if (!(pg.Parcelas > 1))
                return;

            // Using the row handle as the object key makes the controller treat each row as a
            // separate tooltip target.
            toolTipInfo.Info = new ToolTipControlInfo(
                hi.RowHandle.ToString(), "Este lançamento se estende em mais de uma parcela.");
        }
        
        /// <summary>
        /// The parameter shadows the field of the same name, so the count looks only at the entries
        /// passed in.
        /// </summary>
        private void ValidarValorDeVenda(List<OrcamentoPagamento> _pagamentos)
        {
            // More than one entry without a card operator is rejected before anything reaches the
            // controller; a single-entry list, as sent by the Delete key, never trips this.
            if (_pagamentos.Count(p => p._OperadoraCartao == null) > 1)
            {
                throw new Exception("Possui mais de um lançamento sem operadora de cartão.");
            }
            _orcamentoController.AdicionarPagamentosOrcamento(_orcamento, _pagamentos);
            // Clears the displayed value and reloads the order so that the grid and totals show
            // the controller's result.
            ZerarValorApresentado();
            CarregarDadosOrcamento();
        }

        private void gridFormasPagamento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                try
                {
                    var row = GridView.GetFocusedRow() as OrcamentoPagamento;
                    if (row != null)
                    {
                        if (FuncoesMensagem.FuncMsgPergunta("Remover Forma de pagamento?",
                                "Deseja Removê-la\nCom esse comando, não poderá retornar o pagamento.") == DialogResult.Yes)
                        {
                            // The focused entry is passed alone; any exception from validation or
                            // from the controller is shown in the error box below.
                            ValidarValorDeVenda(new List<OrcamentoPagamento> { row });
                        }
                    }
                }
                catch (Exception exception)
                {
                    FuncoesMensagem.FuncMsgErro("OOPS!", exception.Message);
                }
            }
        }
    }
}
