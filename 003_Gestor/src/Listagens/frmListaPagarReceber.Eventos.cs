/*
 * Event handlers for a grid that lists receivable or payable accounts. On load, the form adapts
 * its labels, lookups, columns and buttons to the account type in `_tipoCadastro`. Filter changes
 * either fetch the list again through `BuscarRegistros` or reload the parcels of the rows already
 * shown and then call `Calcular`. Ticking rows, by the Space key or in the selection column, also
 * calls `Calcular` so the totals follow the selection. The remittance button sends the ticked
 * receivables to the financial controller and reports any per-account errors.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraLayout.Utils;
using Gestor.Classes;
using Gestor.Classes.Boleto;
using Gestor.Controllers.Core;
using Gestor.Controllers.Estoque;
using Gestor.Controllers.Financeiro;
using Gestor.Models.Financeiro;
using Gestor.Views.Core;
using Gestor.Views.Financeiro;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Gestor.Models.Pessoas;
using Gestor.Utilitarios;
using NFe.Classes.Informacoes.Identificacao.Tipos;

namespace Gestor.Listagens
{
    public partial class frmListaPagarReceber : ListaPadrao
    {
        private void chkMostrarLiquidados_CheckedChanged(object sender, EventArgs e)
        {
            // Fetches the list again; the same rows become the grid's data source and feed the
            // total labels, each formatted with two decimals and group separators for the current
            // culture.
            System.Collections.IList _lista = BuscarRegistros();
            IList<ReceberPagarBase> contas = _lista.ToList<ReceberPagarBase>();

            gridRegistros.DataSource = _lista;
            lblValor.Text = contas.Sum(x => x.ValorTotal).ToString("N2");
            lblValorReceberPagar200.Text = contas.Sum(x => x.ValorReceberPagarMilMaisReceitaMaior200()).ToString("N2");
            lblValorReceberPagar2000.Text = contas.Sum(x => x.ValorReceberPagarMilMaisReceitaMenor200()).ToString("N2");
            lblValorReceberPagar20000.Text = contas.Sum(x => x.ValorReceberPagarMilMaisReceitaMenor200()).ToString("N2");
        }

        /// <summary>
        /// Custom-draws only the liquidated column. Card payments get a fixed green. Other payments
        /// get sky blue when the current cash register opening date is today, and the default
        /// colour otherwise.
        /// </summary>
        private void gvRegistros_RowCellStyle(object sender, RowCellCustomDrawEventArgs e)
        {
            if ((object)e.Column == colLiquidado)
            {
                var contaReceberPagar = gvRegistros.GetRow(e.RowHandle) as ReceberPagarBase;

                if (contaReceberPagar != null)
                {
                    if (contaReceberPagar.FormaDePagamento == FormaDePagamento.CartaoDeCredito
                        || contaReceberPagar.FormaDePagamento == FormaDePagamento.CartaoDeDebito)
                    {
                        BarraStatus.SetColuna(e, Color.FromArgb(209, 228, 170));
                    }
                    else
                    {
                        // When no opening date comes back, the default colour is used.
                        var data = contaReceberPagar.CarregarDataDeAberturaCaixaAtual();
                        if(data != null)
                        {
                            if (DateTime.Now.Date == data.Value.Date)
                            {
                                BarraStatus.SetColuna(e, Color.SkyBlue);
                            }
                            else
                            {
                                BarraStatus.SetColuna(e);
                            }
                        }
                        else
                        {
                            BarraStatus.SetColuna(e);

                        }
                    }                    

                    // Fills the cell bounds with the appearance just set and marks the event
                    // handled, so the grid skips its own drawing of this cell.
                    e.Appearance.FillRectangle(e.Cache, e.Bounds);
                    e.Handled = true;
                }
            }
        }

        private void btnBuscarCadastro_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// For receivables, the client lookup is filtered to people flagged as clients, and the
        /// person filter, renegotiation and invoice buttons are hidden. For payables, labels switch
        /// to supplier, the supplier and bank account columns appear, and the boleto button is
        /// hidden. Any other type keeps the designer defaults.
        /// </summary>
        private void frmLookupPagarReceber_Load(object sender, EventArgs e)
        {
            if (_tipoCadastro == typeof(Receber))
            {
                this.Text = "Contas a Receber";
                lciFiltroPessoa.Visibility = LayoutVisibility.Never;
                cbPessoa.Visible = false;
                btnEnviarRenegociacao.Visibility = BarItemVisibility.Never;
                btnEmitirNota.Visibility = BarItemVisibility.Never;
                lciCliente.Visibility = LayoutVisibility.Always;
                lkpCliente.Visible = true;
                lkpCliente.Properties.DataSource =  _pessoas.Where(c => c.Cliente);
                lkpCliente.ConfigurarPesquisa(null);
            }
            else if (_tipoCadastro == typeof(Pagar))
            {
                this.Text = "Contas a Pagar";
                lciPessoa.Text = "Fornecedor";
                lkpFornecedor.Properties.NullText = "Fornecedor";
                lciFornecedor.Text = "Fornecedor";
                colNomeFornecedor.Visible = true;
                colContaBancaria.Visible = true;
                btnBoleto.Visibility = BarItemVisibility.Never;
            }

            gvRegistros.OptionsView.ColumnAutoWidth = false;
            gvRegistros.OptionsView.ShowFooter = true;

            // Consultation-only access hides the totals panel and the selection column, so rows
            // cannot be ticked through that column.
            if (this.ObterTipoAcesso() == TipoAcesso.Consulta)
            {
                pnlTotais.Visible = false;
                colSelecionado.Visible = false;
            }
        }

        private void btnRemessa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Takes the ticked open receivables from the loaded list.
                // OfType drops payable rows, and liquidated ones are skipped.
                var contas = (gvRegistros.DataSource as System.Collections.IList).OfType<Receber>().Where(x => !x.Liquidado && x.Selecionado).ToList();

                // Throws only when nothing is ticked and no grid row is selected; the catch below
                // turns it into a message box.
                if (contas.Count() == 0 && gvRegistros.SelectedRowsCount == 0) throw new Exception("Selecione uma conta a receber.");

                // With no ticked rows, only the focused row is sent.
                if (contas.Count() == 0)
                {
                    contas.Add(gvRegistros.GetFocusedRow() as Receber);
                }

                // Each returned item carries a `Mensagem` for an account that failed. Any item
                // counts as a partial failure, and the messages are joined one per line into the
                // dialog text.
                var result = _financeiroController.GerarRemessa(contas);
                if (result.Count() > 0)
                {
                    string msg = string.Join(Environment.NewLine, result.Select(x => x.Mensagem));

                    DialogResult dr = XtraMessageBox.Show("Ocorreu um erro ao gerar algumas remessas:" + Environment.NewLine + "Deseja gerar uma lista com estes erros?" + Environment.NewLine + msg, "Gestor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
                else
                {
                    XtraMessageBox.Show("Remessas geradas com sucesso.", "Remessas geradas com sucesso.");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao gerar remessa: ", ex.Message);
            }
        }

        private void btnRetorno_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the return-file processing form modally; `using` disposes it after it closes.
            using (var frm = new frmRetornoProcessar())
            {
                var result = frm.ShowDialog();
            }
        }

        /// <summary>
        /// Works on the rows already bound to the grid instead of querying again. It reloads each
        /// account's parcels, repaints, and then runs `Calcular` last so the totals use the
        /// reloaded parcels.
        /// </summary>
        void RecarregarRegistros()
        {
            (gridRegistros.DataSource as System.Collections.IList).OfType<ReceberPagarBase>().ToList().ForEach(OnCarregarParcelas);
            gridRegistros.RefreshDataSource();
            Calcular();
        }

        private void rbLista_CheckedChanged(object sender, EventArgs e)
        {
            this.RecarregarRegistros();
        }

        /// <summary>
        /// Pressing Enter flips the liquidated checkbox and reloads the current rows in place.
        /// </summary>
        private void cbAtivo_KeyPress(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                chkLiquidado.Checked = !chkLiquidado.Checked;
                RecarregarRegistros();
            }
        }

        private void gvRegistros_KeyDown(object sender, KeyEventArgs e)
        {
            // Space flips `Selecionado` on the focused account. The refresh shows the tick, and
            // `Calcular` brings the totals in line with it.
            if (e.KeyCode == Keys.Space)
            {
                var contaPagar = gvRegistros.GetFocusedRow() as ReceberPagarBase;
                if (contaPagar != null)
                {
                    contaPagar.Selecionado = !contaPagar.Selecionado;
                    gridRegistros.RefreshDataSource();
                    Calcular();
                }
            }
        }

        private void gvRegistros_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

            // Only edits in the selection column recalculate totals; edits in other columns leave
            // them as they are.
            if (e.Column == colSelecionado)
            {
                Calcular();
            }
        }
    }
}
