/*
 * Handles product lookup in the service order form. Key presses and double clicks on two product
 * grids pick a product, and SelectProduct stores it in currentProduct, writes its Id into
 * discountEdit, hides budgetsGroup and shows its details. Focusing a product fills historyGrid
 * with the products that share its Similar value, queried through the form's session.
 * SaveOrderService rebuilds the current order's equipment list from the vehicle chosen in
 * ownerLookup, and LoadVehicles binds an account holder's vehicles to itemsBindingSource.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Modelos;
using Singletons;

namespace Gestor
{
    public partial class frmOrdemServico : Padrao.JanelaPadrao
    {
        /// <summary>
        /// Does nothing while budgetsGridView has no rows, even when the row passed in comes from
        /// historyGridView. Focus goes to descriptionEdit first and moves on to priceEdit only when
        /// the price is zero. A null EditValue also converts to zero, so a product without a price
        /// lands on the field to fill in.
        /// </summary>
        private void SelectProduct(Modelos.Produto linha)
        {
            int id;

            if (budgetsGridView.RowCount > 0)
            {
                currentProduct = linha;

                id = currentProduct.Id;

                discountEdit.Text = id.ToString();

                budgetsGroup.Visible = false;

                ShowProductDetails();

                descriptionEdit.Focus();

                if (Convert.ToDecimal(priceEdit.EditValue) == decimal.Zero)
                {
                    priceEdit.Focus();
                }
            }
        }

        private void SaveOrderService(object sender, EventArgs e)
        {
            try
            {
                // Both casts use as, so a Current that is not an OrdemServico, or an EditValue
                // that is not a CorrentistaVeiculo, becomes null and skips the matching step.
                var infoVeiculo = bsDados.Current as Modelos.OrdemServico;
                var veiculo = ownerLookup.EditValue as Modelos.CorrentistaVeiculo;

                if (infoVeiculo != null)
                {
                    // The list is cleared before veiculo is checked, so with no vehicle selected
                    // the order ends up with no equipment rows.
                    infoVeiculo.DadosEquipamento.Clear();

                    if (veiculo != null)
                    {
                        // Adds one new active row for each Descricao entry, copying its
                        // TipoEquipamento and Faixa.
                        foreach (var i in veiculo.Descricao)
                        {
                            var equipamento = new OrdemServicoDadosEquipamento();
                            equipamento.TipoEquipamento = i.TipoEquipamento;
                            equipamento.Faixa = i.Faixa;
                            infoVeiculo.DadosEquipamento.Add(equipamento);
                            equipamento.Ativo = true;
                        }
                    }
                }

                // Runs even when no order was current, so the equipment display always reflects
                // the list as it now stands.
                RefreshEquipmentData();
            }
            catch (Exception ex)
            {
                // Any exception raised during the rebuild is shown in an error box instead of
                // leaving the handler.
                XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LoadVehicles(Correntista correntista)
        {
            itemsBindingSource.DataSource = correntista.Veiculos;
        }

        private void OnSearchKeyDown(object sender, KeyEventArgs e)
        {
            Produto linha;

            // Enter makes itemsGridControl visible and moves on to discountEdit.
            if (e.KeyCode == Keys.Enter)
            {
                itemsGridControl.Visible = true;
                discountEdit.Focus();
                return;
            }

            if (e.KeyCode == Keys.Tab)
            {
                discountEdit.Focus();
                // Focus moves first, so the string table entry sent as keystrokes arrives in
                // discountEdit.
                SendKeys.Send(StringTable.GetString(233610));
                return;
            }

            if (e.KeyCode == Keys.Down)
            {
                // Down picks the focused row of budgetsGridView straight away.
                linha = budgetsGridView.GetFocusedRow() as Modelos.Produto;
                SelectProduct(linha);
                return;
            }

            // Letter keys have the same codes as the uppercase letters A to Z, so this range
            // catches them. The key's name is resent to discountEdit, so typing carries on there.
            if (e.KeyCode >= Keys.A && e.KeyCode <= Keys.Z)
            {
                discountEdit.Focus();
                Keys key = e.KeyCode;
                SendKeys.Send(key.ToString());
                return;
            }

            // Delete moves into historyGrid only when it has a data source, which happens after a
            // product with a non-empty Similar was focused.
            if (e.KeyCode == Keys.Delete && historyGrid.DataSource != null)
            {
                historyGrid.Focus();
            }
        }

        private void OnProductsKeyDown(object sender, KeyEventArgs e)
        {
            Modelos.Produto linha;

            // Navigation for historyGridView. Enter picks the focused row, and Up from the top row
            // returns to budgetsGridView. Escape hides budgetsGroup and goes back to discountEdit,
            // and Tab moves to budgetsGridView.
            if (e.KeyCode == Keys.Enter)
            {
                if (historyGridView.RowCount > 0)
                {
                    linha = historyGridView.GetFocusedRow() as Modelos.Produto;
                    SelectProduct(linha);
                    return;
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                // A first selected index of 0 means the top row is selected, so Up leaves the grid
                // instead of doing nothing.
                if (historyGridView.RowCount > 0 && historyGridView.GetSelectedRows()[0] == 0)
                {
                    budgetsGridView.Focus();
                    return;
                }
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    budgetsGroup.Visible = false;
                    discountEdit.Focus();
                    return;
                }

                if (e.KeyCode == Keys.Tab)
                {
                    budgetsGridView.Focus();
                }
            }
        }

        private void OnItemsDoubleClick(object sender, EventArgs e)
        {
            Modelos.Produto linha;

            // A double click picks the focused row of historyGridView, the same as Enter.
            if (historyGridView.RowCount > 0)
            {
                linha = historyGridView.GetFocusedRow() as Modelos.Produto;
                SelectProduct(linha);
            }
        }

        private void OnFocusedProductChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            // Reads the sender's focused row, so the handler serves whichever GridView raises it.
            var linha = (sender as GridView).GetFocusedRow();
            var produto = linha as Modelos.Produto;

            if (produto != null)
            {
                // A null or empty Similar clears historyGrid, while a null produto leaves it
                // unchanged.
                if (!string.IsNullOrEmpty(produto.Similar))
                {
                    // The result includes the focused product itself, since it matches its own
                    // Similar value.
                    historyGrid.DataSource = this.ObterSessao()
                        .QueryOver<Modelos.Produto>()
                        .Where(x => x.Similar == produto.Similar)
                        .List();
                    return;
                }

                historyGrid.DataSource = null;
            }
        }

        private void RestoreItemsLayout(object sender, EventArgs e)
        {
            // Uses the same first key as SaveMainLayout but a different second key and grid view.
            ColumnSortConfigurer.Configure(budgetsGridView, StringTable.GetString(26968), StringTable.GetString(239123));
        }

        private void SaveMainLayout(object sender, FormClosingEventArgs e)
        {
            ColumnSortConfigurer.Configure(equipmentGridView, StringTable.GetString(26968), StringTable.GetString(239178));
        }

        protected override void Dispose(bool disposing)
        {
            // Components are freed only on an explicit dispose, not from a finalizer, before the
            // base form does its own cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
