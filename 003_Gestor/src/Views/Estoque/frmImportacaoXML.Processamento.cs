/*
 * Handles the import form's actions: closing, showing the selected grid item in the detail
 * editors, flagging an item as raw material, and saving the import. Saving first checks that every
 * item in bsXMLItems is linked to a registered product. Only then does it start
 * worker_DoWork_SalvarImportacaoXML through the loading module. Escape and F5 are keyboard
 * shortcuts for closing and saving.
 */
using Gestor.Models.Estoque;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Gestor.Controllers;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace Gestor.Views.Estoque
{
    public partial class frmImportacaoXML : DevExpress.XtraEditors.XtraForm
    {
        private void handlerBtnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Every editor is cleared first, so an empty selection or an unlinked item never shows
        /// values left over from the previously selected row.
        /// </summary>
        private void AtualizarCamposItemSelecionado()
        {
            txtDescricaoProduto.ResetText();
            txtCodigoProduto.ResetText();
            txtUnidade.ResetText();
            lblValorUnitario.Text = "";
            c443d3c141d0bf25685c9bcf2b5e6dae2.ResetText();
            c5e3dcd3179722d0bead53086f6f21d90.ResetText();
            ccd7175d921164abde8904a6cfb6afa2c.ResetText();
            c101ea3d5a3f1958af3eefe756ba89ac6.ResetText();
            cb949432be678a84609d1bacb4e50f2cb.ResetText();
            txtCodigoBarras.ResetText();
            txtLucro.EditValue = decimal.Zero;
            lkpProdutoCadastrado.EditValue = null;
            txtReal.EditValue = decimal.Zero;

            Models.Estoque.ImportacaoXMLItem itemSelecionado = GetItemSelecionadoGridView();

            if (itemSelecionado != null)
            {
                txtCodigoProduto.Text = itemSelecionado.cProd;
                txtDescricaoProduto.Text = itemSelecionado.xProd;
                txtUnidade.Text = itemSelecionado.uCom;
                lblValorUnitario.Text = itemSelecionado.vUnCom.ToString("");
                // Code, description, unit and unit value appear for any selected item, but prices,
                // quantities, barcode, profit and the product lookup are filled only when the item
                // is already linked to a registered product.
                if (itemSelecionado.cpCadastrado != null)
                {
                    c443d3c141d0bf25685c9bcf2b5e6dae2.EditValue = itemSelecionado.vUnCom;
                    c5e3dcd3179722d0bead53086f6f21d90.EditValue = itemSelecionado.qCom;
                    ccd7175d921164abde8904a6cfb6afa2c.EditValue = itemSelecionado.vProd;
                    cb949432be678a84609d1bacb4e50f2cb.EditValue = itemSelecionado.custo;
                    c101ea3d5a3f1958af3eefe756ba89ac6.EditValue = itemSelecionado.venda;
                    txtCodigoBarras.Text = itemSelecionado.cEAN;
                    txtLucro.EditValue = itemSelecionado.lucro;
                    lkpProdutoCadastrado.EditValue = itemSelecionado.cpCadastrado.id;
                    txtReal.EditValue = itemSelecionado.real;
                }
            }
        }

        private void handlerCheckEditMateriaPrima_CheckedChanged(object sender, EventArgs e)
        {
            Models.Estoque.ImportacaoXMLItem itemSelecionado = GetItemSelecionadoGridView();

            // EndEdit commits any pending edit in the binding source before the selected item's
            // flag is overwritten from the checkbox.
            bsXML.EndEdit();

            if (itemSelecionado != null)
            {
                itemSelecionado.materia_prima = checkEditMateriaPrima.Checked;
                TratarImportacaoXMLItemLiErrorState("materia_prima", itemSelecionado.materia_prima, itemSelecionado.liErrorState);
            }
        }

        private void handlerBtnProcessarImportacao_Click(object sender, EventArgs e)
        {
            salvarImportacaoXML();
        }

        private void salvarImportacaoXML()
        {
            try
            {
                // The items come from the list bound to bsXMLItems. If that DataSource is not a
                // List of ImportacaoXMLItem, the cast yields null and the resulting exception is
                // reported by the catch below.
                List<ImportacaoXMLItem> listaImportacaoXMLItemNaoAssociada = (bsXMLItems.DataSource as List<ImportacaoXMLItem>).Where(__importacaoXMLItem => __importacaoXMLItem.cpCadastrado == null).ToList();

                if (listaImportacaoXMLItemNaoAssociada.Count > 0)
                {
                    // The indices are joined with newlines, but the first one follows the colon
                    // directly. For example, unlinked items 3 and 7 give the prefix then "3", a
                    // line break, then "7". Throwing here lands in the catch, so the save worker
                    // never starts.
                    throw new CustomException(string.Concat(string.Concat("Os produtos de índices abaixo, não estão associados a um produto cadastrado:", string.Join(Environment.NewLine, listaImportacaoXMLItemNaoAssociada.Select(_importacaoXMLItem => _importacaoXMLItem.index.ToString()))), ""));
                }

                // This is reached only when no item lacks a registered product.
                Gestor.Modules.Loading.Show(this, worker_DoWork_SalvarImportacaoXML, "");
            }
            catch (Exception ex)
            {
                LogError.Show("Erro ao salvar importação - (salvarImportacaoXML)", ex.Message);
            }
        }

        private void frmImportacaoXML_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                // The return skips the F5 check once the form has been closed.
                return;
            }

            if (e.KeyCode == Keys.F5)
            {
                salvarImportacaoXML();
            }
        }

        /// <summary>
        /// Disposes the components container only on explicit disposal, then defers to the base
        /// form.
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
