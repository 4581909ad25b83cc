/*
 * Edits the invoice item focused in the items grid of the XML import form. Two text editors write
 * a sale price and a commercial quantity into that item, and each write is followed by a
 * recalculation of its net value. A product lookup links a chosen product to the item and fills
 * the item from it. The other handlers have empty bodies, and Dispose releases the form's
 * components.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Gestor.Classes;
using Gestor.Modelos;
using Cybevia;
using System;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmDadosImportacaoXML : XtraForm
    {
        #region "Métodos"

        private void OnFormPaint(object sender, PaintEventArgs e)
        {
        }
        private void OnFirstTextEditChanged(object sender, EventArgs e)
        {
            // The focused grid row is the item being edited. A focused row of any other type
            // yields null, and the edit is then ignored.
            var dataItem = this.gridItens.GetFocusedRow() as XmlItemNotaFiscal;
            if (firstTextEdit.IsNotNull() && firstTextEdit.IsNumber())
            {
                if (dataItem != null)
                {
                    decimal value = 0;
                    var convertOk = firstTextEdit.Text.TryParseToDecimal(ref value);

                    // The parsed number becomes the item's sale price. The net value is
                    // recalculated right after so the item's totals match the new price.
                    dataItem.PrecoVenda = value;
                    CalcularValorLiquido(dataItem);
                }
            }
        }
        private void OnSecondTextEditChanged(object sender, EventArgs e)
        {
            var dataItem = this.gridItens.GetFocusedRow() as XmlItemNotaFiscal;
            if (secondTextEdit.IsNotNull() && secondTextEdit.IsNumber())
            {
                if (dataItem != null)
                {
                    decimal value = 0;
                    secondTextEdit.Text.TryParseToDecimal(ref value);

                    // The decimal is converted to double for the quantity. Then the net value is
                    // recalculated, as for the price.
                    dataItem.QuantidadeComercial = (double)value;
                    CalcularValorLiquido(dataItem);
                }
            }
        }
        private void OnProductSelected(object sender, EventArgs e)
        {
            var dataItem = this.gridItens.GetFocusedRow() as XmlItemNotaFiscal;
            var editor = sender as SearchLookUpEdit;

            if (dataItem != null)
            {
                if (editor.EditValue != null)
                {
                    // An edit value that is not a Produto links null. The item then fills its own
                    // fields from the linked product, with this form passed in.
                    dataItem.ProdutoVinculado = editor.EditValue as Produto;
                    dataItem.PreencherItemComProdutoVinculado(this);
                }
            }
        }
        private void OnConvertEditValue(object sender, ConvertEditValueEventArgs e)
        {
        }
        private void OnFormLoad(object sender, EventArgs e)
        {
        }
        private void OnGridViewLoad(object sender, EventArgs e)
        {
        }
        private void OnItemsGridChanged(object sender, EventArgs e)
        {
        }
        private void OnImportButtonClick(object sender, EventArgs e)
        {
        }
        private void OnCancelButtonClick(object sender, EventArgs e)
        {
        }
        private void OnSaveButtonClick(object sender, EventArgs e)
        {
        }
        private void OnClearButtonClick(object sender, EventArgs e)
        {
        }
        private void OnSelectFileClick(object sender, EventArgs e)
        {
        }
        private void OnValidateClick(object sender, EventArgs e)
        {
        }
        private void OnRefreshClick(object sender, EventArgs e)
        {
        }
        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
        }
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not on a finalizer pass, and
            // only when the container exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
