/*
 * Handles the events of the item grid in the XML import form: tooltips for the fiscal fields,
 * editor and lookup events that register validation, the import button, and cell edits. When the
 * product cell of a row changes, the chosen product is applied and the item's product is reloaded
 * by its NFEIM_CODPROD. The focused item then gets its outgoing CFOP, CST and CSOSN copied from
 * that product and is saved before the grid is refreshed. Importing asks for confirmation, runs
 * ImportarXML behind a waiting screen, notifies the user and closes the form.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Gestor.Controllers.Fiscal;
using Gestor.Models.Estoque;
using Gestor.Models.Fiscal;
using Newtonsoft.Json;
using Serilog;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Gestor.Views.Estoque
{
    public partial class frmImportacaoXML : XtraForm
    {
        /// <summary>
        /// The tooltip is built for whichever control is hovered, and the selected product is
        /// fetched once up front. A control that matches none of the five comparisons keeps the
        /// Info it came with, or a new empty one.
        /// </summary>
        private void ToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            var produto = GetSelectedProduto();
            // Creating Info here lets every branch below set Title and Text without its own null
            // check.
            if (e.Info == null)
                e.Info = new ToolTipControlInfo();

            if (e.SelectedControl == c443d3c141d0bf25685c9bcf2b5e6dae2)
            {
                e.Info.Title = "Código";
                e.Info.Text = "Código do produto no cadastro.";
                // With no selected product, only the generic description of the field is shown.
                if (produto != null)
                {
                    e.Info.Text += Environment.NewLine;
                    e.Info.Text += string.Format("Produto: {0}{1}Código: {2}", produto.Descricao, Environment.NewLine, produto.Codigo);
                }
            }
            else if (e.SelectedControl == c5e3dcd3179722d0bead53086f6f21d90)
            {
                e.Info.Title = "CFOP";
                e.Info.Text = "CFOP de saída do produto.";
                if (produto != null)
                {
                    e.Info.Text += Environment.NewLine;
                    e.Info.Text += string.Format("Produto: {0}{1}CFOP: {2}", produto.Descricao, Environment.NewLine, produto.CFOP);
                }
            }
            else if (e.SelectedControl == ccd7175d921164abde8904a6cfb6afa2c)
            {
                e.Info.Title = "NCM";
                e.Info.Text = "NCM do produto no cadastro.";
                if (produto != null)
                {
                    e.Info.Text += Environment.NewLine;
                    e.Info.Text += string.Format("Produto: {0}{1}NCM: {2}", produto.Descricao, Environment.NewLine, produto.NCM);
                }
            }
            else if (e.SelectedControl == cb949432be678a84609d1bacb4e50f2cb)
            {
                e.Info.Title = "CST";
                e.Info.Text = "CST do produto no cadastro.";
                if (produto != null)
                {
                    e.Info.Text += Environment.NewLine;
                    e.Info.Text += string.Format("Produto: {0}{1}CST: {2}", produto.Descricao, Environment.NewLine, produto.CST);
                }
            }
            else if (e.SelectedControl == c101ea3d5a3f1958af3eefe756ba89ac6)
            {
                e.Info.Title = "CSOSN";
                e.Info.Text = "CSOSN do produto no cadastro.";
                if (produto != null)
                {
                    e.Info.Text += Environment.NewLine;
                    e.Info.Text += string.Format("Produto: {0}{1}CSOSN: {2}", produto.Descricao, Environment.NewLine, produto.CSOSN);
                }
            }
        }

        /// <summary>
        /// Nothing is registered while no item is focused; otherwise each control is mapped to a
        /// field name before being passed on.
        /// </summary>
        private void GridView1_ShowingEditor(object sender, EventArgs e)
        {
            if (GetSelectedXMLItemCFOP() == null) return;
            var columns = new Dictionary<object, string>();
            columns.Add(this.c5e3dcd3179722d0bead53086f6f21d90, "CFOP");
            columns.Add(this.c101ea3d5a3f1958af3eefe756ba89ac6, "NFEIM_CODPROD");
            columns.Add(this.ccd7175d921164abde8904a6cfb6afa2c, "Codigo");
            this.LimparRegistrarValidacaoView(this.ccd7175d921164abde8904a6cfb6afa2c, columns);
        }
        /// <summary>
        /// Click and Enter pass the same sender but different field names, "NFEIP_CFOP_SAIDA" here
        /// and "NFEIM_CODPROD" on Enter.
        /// </summary>
        private void GlkProduto_Click(object sender, EventArgs e)
        {
            if (this.GetSelectedXMLItemCFOP() == null) return;
            V_Produto_DadosFiscais_NFe(sender, "NFEIP_CFOP_SAIDA");
        }
        private void GlkProduto_Enter(object sender, EventArgs e)
        {
            if (this.GetSelectedXMLItemCFOP() == null) return;
            V_Produto_DadosFiscais_NFe(sender, "NFEIM_CODPROD");
        }

        private void BtnImportar_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a Yes answer imports; any other button leaves the form open with nothing
                // changed.
                if (XtraMessageBox.Show("Deseja importar os itens da nota?", "Importação de XML", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The notification and Close run only after ExecutarAguardando returns; if an
                    // exception reaches this point, both are skipped and the form stays open.
                    Util.ExecutarAguardando(this, new Action(ImportarXML), "");
                    Util.Notificar("Importação concluída!", null, null);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with its stack trace and the user is shown the error.
                Log.Error(ex, "Erro ao importar o XML: {Mensagem}", ex.Message);
                XtraMessageBox.Show("Erro ao importar o XML: " + ex.Message, "Importação de XML", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void GridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The edited row is read by its handle, so it can differ from the focused row used
            // later by AtualizarDadosFiscaisItem.
            var selected = gridViewItens.GetRow(e.RowHandle) as ImportacaoXMLItem;
            if (e.Column == colQuantidade)
            {
                // Convert.ToInt32 rounds to the nearest whole number with ties to even, so 2.5
                // becomes 2 and 3.5 becomes 4. Validation receives the new quantity before it is
                // stored on the item.
                DefinirValidacao("Quantidade única para o produto!", Convert.ToInt32(e.Value), selected.Id);
                selected.Quantidade = Convert.ToInt32(e.Value);
            }
            else if (e.Column == colProduto)
            {
                // Clearing the product cell leaves the item unchanged.
                if (e.Value != null)
                {
                    DefinirProduto(lkpProduto.GetRowByKeyValue(e.Value) as Produto);
                    // The product is reloaded by the item's NFEIM_CODPROD, which is read after
                    // DefinirProduto has run.
                    selected.Produto = c8136ed2ab978861ff502d6c5bcec81fe.Get<Produto>(selected.NFEIM_CODPROD.Value);
                    // The fiscal copy needs the reloaded Produto, and the grid refresh comes last
                    // so it shows the copied values.
                    AtualizarDadosFiscaisItem();
                    AtualizarGrid();
                }
            }
        }
        /// <summary>
        /// Works on the focused item and returns silently when there is no current ImportacaoXML,
        /// no focused item, or an item without a product.
        /// </summary>
        private void AtualizarDadosFiscaisItem()
        {
            var itemFocado = this.GetSelectedXMLItemCFOP();
            var nfe = bsXML.Current as ImportacaoXML;
            if (nfe == null || itemFocado == null || itemFocado.Produto == null) return;
            itemFocado.NFEIP_CFOP_SAIDA = itemFocado.Produto.CFOP;
            // Both CFOP fields end up holding the product's CFOP, so that one value is persisted
            // for both.
            itemFocado.NFEIP_CODCFOP = itemFocado.NFEIP_CFOP_SAIDA;
            itemFocado.NFEIP_CST = itemFocado.Produto.CST;
            itemFocado.NFEIP_CSOSN = itemFocado.Produto.CSOSN;
            c8136ed2ab978861ff502d6c5bcec81fe.Update(nfe, itemFocado);
        }
    }
}
