/*
 * Linking products from an imported NF-e XML, used by the old import form. The button handler
 * stops and warns when a stock movement with movimentoID 6 already exists for the current note's
 * key. The nested helper classes carry state into deferred callbacks. One writes a product ID onto
 * the import rows. The closing handlers reload and refresh the form's tree and grid after a
 * linking or product form closes, and close the overlay splash screen. ItemFiltros supplies an
 * item predicate and a code selector.
 */
using System;
using System.Windows.Forms;
using Dapper;
using Gestor.Controllers;
using Gestor.Models;
using Gestor.Models.Estoque;
using Gestor.Models.Fiscal;
using Gestor.Properties;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraSplashScreen;
using Gestor.Controllers.Fiscal;
using Gestor.Controllers.Venda;
using Gestor.Models.Venda;
using static Gestor.Models.Estoque.ImportacaoXMLItem;

namespace Gestor.Views.Estoque
{
    public partial class frmImportacaoXMLOld : DevExpress.XtraEditors.XtraForm
    {
        private void btnVincularProduto_Click()
        {
            var venda = modelBindingSource.Current as ImportacaoXML;

            // The note's key is passed as a query parameter, and "movimentoID = 6" is added as an
            // extra condition. If any matching MovEstoque row exists, the user is told to cancel
            // that stock entry before redoing the links. The message title includes the key.
            if (nfeController.ExisteRegistros<MovEstoque>("chave = @chave", new { chave = venda.chave }, "movimentoID = 6"))
            {
                MessageBox.Show("Já foi feito a ENTRADA NO ESTOQUE!\r\nFavor cancelar a entrada do estoque e refazer as amarrações,\r\n caso contrario a nota podera se calculada erroneamete.", "Atenção (" + venda.chave + ")");
                return;
            }
        }

        private sealed class AtualizacaoVinculoProduto
        {
            public string codigo;
            public object xUnidade;
            public int ID;

            public AtualizacaoVinculoProduto()
            {
            }

            internal void AtualizarProdutoImportacao()
            {
                // The filter uses codigo and xUnidade, not a row ID, so every import row with the
                // same code and unit gets the same id_produto.
                new Banco().Execute("UPDATE EstoqueImportacaoXML SET id_produto = @ID where codigo=@codigo and xUnidade=@xUnidade",
                    new
                    {
                        ID = ID,
                        codigo = codigo,
                        xUnidade = xUnidade
                    }
                    );
            }
        }

        /// <summary>
        /// Holds the form and the item being linked, so the closing handlers below can reach both.
        /// </summary>
        private sealed class VinculoItemContexto
        {
            public frmImportacaoXMLOld formulario;
            public ImportacaoXMLItem ImportacaoXMLItem;

            public VinculoItemContexto()
            {
            }
        }

        private sealed class VinculoItemFechamento
        {
            public IOverlaySplashScreenHandle handle;
            public frmImportacaoXMLOld.VinculoItemContexto contexto;

            public VinculoItemFechamento()
            {
            }

            /// <summary>
            /// Clears the current link, then reloads using the item's ImportacaoXMLID, then closes
            /// the overlay, and only then refreshes the tree and grid so they show the reloaded
            /// data.
            /// </summary>
            internal void FormVinculo_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
            {
                contexto.formulario.LimparVinculo();
                contexto.formulario.PreencherProdutoImportacaoXML((int)contexto.ImportacaoXMLItem.ImportacaoXMLID);
                SplashScreenManager.CloseOverlayForm(handle);
                contexto.formulario.treeView.RefreshDataSource();
                contexto.formulario.gridXML.RefreshDataSource();
            }
        }

        private sealed class NovoProdutoFechamento
        {
            public Gestor.Models.Estoque.Produto produto;
            public DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle;
            public frmImportacaoXMLOld.VinculoItemContexto contexto;

            public NovoProdutoFechamento()
            {
            }

            internal void FormProduto_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
            {
                // The reload runs only for Id greater than 1; for example, Id 0 or 1 skips it. The
                // overlay is still closed and the views still refreshed.
                if (produto.Id > 1)
                {
                    contexto.formulario.PreencherProdutoImportacaoXML(produto.Id);
                }

                SplashScreenManager.CloseOverlayForm(handle);
                contexto.formulario.treeView.RefreshDataSource();
                contexto.formulario.gridXML.RefreshDataSource();
            }
        }

        internal sealed class ItemFiltros
        {
            public static Func<ImportacaoXMLItem, bool> filtroSemID;
            public static Func<ImportacaoXMLItem, string> seletorCodigo;
            public static readonly frmImportacaoXMLOld.ItemFiltros Instancia = new ItemFiltros();

            public ItemFiltros()
            {
            }

            /// <summary>
            /// True only for items whose Id is exactly 0.
            /// </summary>
            internal bool ItemSemID(ImportacaoXMLItem c)
            {
                return c.Id == 0;
            }

            internal string ObterCodigo(ImportacaoXMLItem c)
            {
                return c.codigo;
            }
        }
    }
}
