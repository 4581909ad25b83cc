/*
 * Handles the import form's events and checks. The product button opens a frmProduto filled from
 * the selected import item. With Plus it passes the item itself; with Redo it passes a new Produto
 * built from the item's NCM, description, reference and CFOP. In both cases the item grids are
 * refreshed when that form closes. Leaving the quantity, unit value or cost field sends a
 * modified, non-empty value to AlterarValor. Importing first requires every item in bsXMLItems to
 * have PxExiste set before ProcessarImportacao runs. Finishing asks for confirmation, passes the
 * current ImportacaoXML to ImportarNotaFiscal and closes the form; errors on both paths are logged
 * and shown.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Gestor.Controllers;
using Gestor.Controllers.Fiscal;
using Gestor.Models.Estoque;
using Gestor.Services;
using HtmlAgilityPack;
using Serilog;
using SKGL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Views.Estoque
{
    public partial class frmImportacaoXMLOld : DevExpress.XtraEditors.XtraForm
    {
        #region Eventos
        private void btnConsultarProduto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            #region Conectar produto ao item da importação
            // The selected item is fetched once, before the button kind is checked, so both
            // branches work on the same item; a null result makes either branch do nothing.
            var retorno = ConsultarItemSelecionado();
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                if (retorno != null)
                {
                    // The anonymous object carries the item and this form into the callback
                    // lambda, which later reads both.
                    var newData = new
                    {
                        retorno = retorno,
                        frm = this
                    };

                    SF.ExibirFormularioSobreOutro(this, FR.GetInstance().CarregarNCMSPotenciais(), new frmProduto(), null, fr =>
                    {
                        // The callback receives the opened form, and the type pattern keeps the
                        // work to a frmProduto instance.
                        if (fr is frmProduto frm)
                        {
                            frm.AdicionarNovoProduto(newData.retorno);
                            // When the product form closes, the panel title is reset and the list
                            // grid is refilled through a filter whose lambda keeps only items with
                            // PxExiste false. Both grids then refresh their data sources.
                            frm.FormClosed += (send, ex) =>
                            {
                                SF.DefinirTituloPainel(panelControlXML, "Nenhum processamento de importação está em andamento ou disponível para visualização. Por favor, selecione um arquivo ou URL para iniciar o processamento.");
                                SF.FiltrarEPreencherTabela(grdProdutosNFeLista, SF.filter((List<ImportacaoXMLItem>)grdProdutosNFeLista.DataSource, x => !x.PxExiste));
                                grdProdutosNFeLista.RefreshDataSource();
                                grdProdutosNFeDetalhes.RefreshDataSource();
                            };
                        }
                    });
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Redo)
            {
                // Unlike Plus, Redo also needs more than one row in gridViewItens; with a single
                // row the button does nothing.
                if (retorno != null && gridViewItens.RowCount > 1)
                {
                    var newData = new
                    {
                        retorno = retorno,
                        frm = this
                    };

                    SF.ExibirFormularioSobreOutro(this, FR.GetInstance().CarregarNCMSPotenciais(), new frmProduto(), null, fr =>
                    {
                        if (fr is frmProduto frm)
                        {
                            // A new Produto is built instead of passing the import item. PxCFOP
                            // and PxCFOPSimplificado come from two MapearCFOP calls that differ
                            // only in the trailing true, and a null ICMS supplies an empty CST.
                            var dadosAnteriores = new Produto()
                            {
                                PxNCM = newData.retorno.PxNCM,
                                PxDescricao = newData.retorno.PxDescricao,
                                PxReferencia = newData.retorno.PxReferencia,
                                PxCFOP = MapearCFOP(newData.retorno.ICMS != null ? newData.retorno.ICMS.CST : string.Empty, newData.retorno.CFOP, newData.retorno.Origem, newData.frm.c910fd569acf79995455e4a8b7c5ccdc7.PxCodigoNFe),
                                PxCFOPSimplificado = MapearCFOP(newData.retorno.ICMS != null ? newData.retorno.ICMS.CST : string.Empty, newData.retorno.CFOP, newData.retorno.Origem, newData.frm.c910fd569acf79995455e4a8b7c5ccdc7.PxCodigoNFe, true),
                            };

                            // In this branch the close handler is attached before
                            // AdicionarNovoProduto is called.
                            frm.FormClosed += (send, ex) =>
                            {
                                SF.DefinirTituloPainel(panelControlXML, "Nenhum processamento de importação está em andamento ou disponível para visualização. Por favor, selecione um arquivo ou URL para iniciar o processamento.");
                                SF.FiltrarEPreencherTabela(grdProdutosNFeLista, SF.filter((List<ImportacaoXMLItem>)grdProdutosNFeLista.DataSource, x => !x.PxExiste));
                                grdProdutosNFeLista.RefreshDataSource();
                                grdProdutosNFeDetalhes.RefreshDataSource();
                            };
                            frm.AdicionarNovoProduto(dadosAnteriores);
                        }
                    });
                }
            }
            #endregion
        }
        /// <summary>
        /// Returns before drawing when the editor's border color is transparent. Otherwise it draws
        /// a 1-pixel rectangle around the clip bounds, grown by 23 on the left and right and 17 on
        /// the top and bottom. For example, a 100x40 clip at (0,0) becomes 146x74 at (-23,-17).
        /// </summary>
        private void grdProdutosNFeInfTabGrafica_PaintPanel(object sender, PaintEventArgs e)
        {
            CarregarGraficoProdutos();

            var campo = sender as TextEdit;

            if (campo.Properties.Appearance.BorderColor == Color.Transparent) return;

            var rect = e.Graphics.ClipBounds;
            rect.Inflate(23, 17);
            e.Graphics.DrawRectangle(new Pen(campo.Properties.Appearance.BorderColor, 1), rect.X, rect.Y, rect.Width, rect.Height);
        }
        private void txtQuantidade_TextChanged(object sender, EventArgs e)
        {
            // Reacts only when the editor is marked modified, holds focus and the focused grid row
            // is an ImportacaoXMLItem.
            if (txtQuantidade.IsModified)
            {
                if (txtQuantidade.ContainsFocus)
                {
                    var dados = gridViewItens.GetFocusedRow() as ImportacaoXMLItem;

                    if (dados != null)
                    {
                        decimal novoCustoComercial;
                        novoCustoComercial = 0;

                        decimal.TryParse(SF.ObterValorTextEdit(txtQuantidade), out novoCustoComercial);
                        AplicarAlteracaoNoCustoProduto(dados);
                    }
                }
            }
        }
        private void AplicarAlteracaoNoCustoProduto(ImportacaoXMLItem dados)
        {
        }
        private void AplicarAlteracaoNoValorCusto(ImportacaoXMLItem dados)
        {
        }
        private void txtCusto_TextChanged(object sender, EventArgs e)
        {
            // Uses the same modified, focused and row checks as the quantity editor before acting
            // on the focused item.
            if (txtCusto.IsModified)
            {
                if (txtCusto.ContainsFocus)
                {
                    var dados = gridViewItens.GetFocusedRow() as ImportacaoXMLItem;

                    if (dados != null)
                    {
                        decimal novoCusto;
                        novoCusto = 0;

                        decimal.TryParse(SF.ObterValorTextEdit(txtCusto), out novoCusto);
                        AplicarAlteracaoNoCustoProduto(dados);
                    }
                }
            }
        }
        /// <summary>
        /// Validation and the wait-wrapped import both run in ValidarItensEImportar.
        /// </summary>
        private void btnImportar_Click(object sender, EventArgs e)
        {
            ValidarItensEImportar();
        }
        private void txtQuantidade_Leave(object sender, EventArgs e)
        {
            // Each Leave handler requires a selected item, a non-empty editor value and the
            // modified flag. It then passes the raw EditValue, the item's xProd and an empty first
            // argument to AlterarValor.
            var dados = ConsultarItemSelecionado();

            if (dados != null)
                if (!String.IsNullOrEmpty(SF.ObterValorTextEdit(txtQuantidade)))
                {
                    if (txtQuantidade.IsModified)
                    {
                        AlterarValor("", txtQuantidade.EditValue, dados.xProd);
                    }
                }
        }
        private void txtValorUnitario_Leave(object sender, EventArgs e)
        {
            var dados = ConsultarItemSelecionado();

            if (dados != null)
                if (!String.IsNullOrEmpty(SF.ObterValorTextEdit(txtValorUnitario)))
                {
                    if (txtValorUnitario.IsModified)
                    {
                        AlterarValor("", txtValorUnitario.EditValue, dados.xProd);
                    }
                }
        }
        private void txtCusto_Leave(object sender, EventArgs e)
        {
            var dados = ConsultarItemSelecionado();

            if (dados != null)
                if (!String.IsNullOrEmpty(SF.ObterValorTextEdit(txtCusto)) && txtCusto.IsModified)
                {
                    AlterarValor("", txtCusto.EditValue, dados.xProd);
                }
        }
        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            // The note is imported only after the question returns Yes. Any exception is logged
            // and shown, and it keeps the form open, because Close runs only after
            // ImportarNotaFiscal and the message succeed.
            try
            {
                if (SF.ExibirPergunta("", "") == DialogResult.Yes)
                {
                    // The current ImportacaoXML from bsXML is passed with null and two false
                    // flags.
                    c910fd569acf79995455e4a8b7c5ccdc7.ImportarNotaFiscal(bsXML.Current as ImportacaoXML, null, false, false);
                    SF.ExibirMensagem("", null, null);
                    Close();
                }
            }
            catch (Exception ex)
            {
                Log.Error("", ex.Message);
                XtraMessageBox.Show(ex.Message);
            }
        }
        private void grdProdutosNFeDetalhesG_OnViewModeChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region funções
        /// <summary>
        /// Assumes bsXMLItems.DataSource is a List of ImportacaoXMLItem. Any item whose PxExiste is
        /// false blocks the import, and its description goes into the error message, one per line.
        /// For example, two unlinked items "A" and "B" give a message reading "A", newline, "B".
        /// </summary>
        private void ValidarItensEImportar()
        {
            try
            {
                var itens = bsXMLItems.DataSource as List<ImportacaoXMLItem>;
                var itensSemProduto = itens.Where(x => !x.PxExiste).ToList();

                if (itensSemProduto.Count > 0)
                    throw new Exception(string.Concat(string.Concat("", string.Join(Environment.NewLine, itensSemProduto.Select(x => x.PxDescricao))), ""));

                // ProcessarImportacao is reached only when every item has PxExiste set, and it
                // runs through ExecutarComAguarde with an empty message.
                SF.ExecutarComAguarde(this, ProcessarImportacao, "");
            }
            catch (Exception ex)
            {
                Log.Error("", ex.Message);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Designer-managed components are disposed only on an explicit dispose, while the base
        /// Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
