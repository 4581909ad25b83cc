/*
 * Runs the item grid of a stock adjustment window. It decides when a cell may be edited, checks
 * each row after it is edited, colors the difference column, and copies purchase and sale prices
 * from the chosen product. Editing is blocked when the controller disallows item editing, when the
 * current adjustment is finalized, or when the quantity column is focused. Rows with a zero
 * quantity or no product are rejected, and the message is shown through the event's error text.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Gestor.Models.Estoque;
using Gestor.Views.Core;
using DevExpress.XtraEditors.Repository;
using Gestor.Controllers.Estoque;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Controllers.Core;
using Gestor.Controllers.Fiscal;
using DevExpress.XtraGrid.Views.Base;

namespace Gestor.Views.Estoque
{
    public partial class AjusteEstoqueView : JanelaDadosView
    {
        /// <summary>
        /// Resolved from the service context on every read rather than cached, so each handler sees
        /// the controller's current record and flags.
        /// </summary>
        internal ICRUDController controller { get { return Context.GetService<ICRUDController>(); } }

        /// <summary>
        /// Any one of four checks cancels the edit, tested in order: item editing is disallowed,
        /// the adjustment is finalized, the quantity column is focused, or the first selected row
        /// handle is invalid.
        /// </summary>
        private void gridView3_ShowingEditor(object sender, CancelEventArgs e)
        {
            var grid = sender as GridView;
            if (!this.controller.EditarItem)
            {
                e.Cancel = true;
                return;
            }
            var ajuste = this.controller.Current as AjusteEstoque;
            if (ajuste != null)
            {
                if (ajuste.Status == EStatusAjusteEstoque.Finalizado)
                {
                    e.Cancel = true;
                    return;
                }
            }
            // Quantity cells are read-only in the grid, even on an adjustment that is still open.
            if (grid.FocusedColumn == quantidade)
            {
                e.Cancel = true;
                return;
            }

            if (grid != null)
            {
                if (grid.SelectedRowsCount > 0)
                {
                    var selectRow = grid.GetSelectedRows().FirstOrDefault();
                    if (!grid.IsValidRowHandle(selectRow))
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        private void gridView3_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                var item = e.Row as AjusteEstoqueItem;

                var lista = bindingSource.DataSource as List<AjusteEstoqueItem>;

                if (item != null)
                {
                    // Commits the pending edit and reloads the grid data on the UI thread before
                    // the checks below read the item.
                    this.Invoke(new Action(() =>
                    {
                        gridView3.UpdateCurrentRow();
                        gridView3.RefreshData();

                    }));
                }
                // The checks run in this order, so an item with quantity 0 and product 0 reports
                // "Digite a quantidade." first. The catch turns the message into the row's error
                // text and marks the row invalid, so the row is not accepted.
                if (item.Quantidade == 0)
                    throw new Exception("Digite a quantidade.");

                if (item.IdProduto == 0)
                    throw new Exception("Escolha o produto.");
            }
            catch (Exception ex)
            {
                e.ErrorText = ex.Message;
                e.Valid = false;
            }
        }
        private void gridView3_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var view = sender as GridView;
            // Only the difference column is colored. For example, a difference of -3 on an
            // unfocused row gets a DarkRed background, and +3 gets Green. The focused row uses
            // White and Black instead, and zero keeps the default color.
            if (e.Column == colDiferenca)
            {
                var item = view.GetRow(e.RowHandle) as AjusteEstoqueItem;
                if (item != null)
                {
                    Color result, result2;
                    if (e.RowHandle == view.FocusedRowHandle)
                    {
                        result = Color.White;
                        result2 = Color.Black;
                    }
                    else
                    {
                        result = Color.DarkRed;
                        result2 = Color.Green;
                    }
                    if (item.Diferenca < 0)
                    {
                        e.Appearance.BackColor = result;
                        return;
                    }
                    if (item.Diferenca > 0)
                    {
                        e.Appearance.BackColor = result2;
                    }
                }
            }
        }
        private void gridView3_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == produto)
            {

                var itemCurrent = gridView3.GetRow(e.RowHandle) as AjusteEstoqueItem;

                // The new key value is looked up in the product editor. If either the row or the
                // product is not found, the prices are left unchanged.
                var itemSelect = cbProduto.GetRowByKeyValue(e.Value) as Produto;

                if (itemCurrent != null && itemSelect != null)
                {
                    itemCurrent.ValorCompra = itemSelect.ValorCompra;

                    itemCurrent.ValorVenda = itemSelect.ValorVenda;
                }
            }
        }
        /// <summary>
        /// Releases the designer components before the base window disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
