/*
 * Shows the products of one product group as tiles and passes the clicked product on as the
 * selected record. The constructor builds the layout, queries the NHibernate session for products
 * whose IdGrupoProduto matches the given group, and binds that list to the grid. Grid key presses
 * go to the shared menu key handler. Fechar releases the list and the grid before the control
 * disposes itself.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Tile;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;
using NHibernate;
using NHibernate.Criterion;
using System;

namespace Gestor.Pedido
{
    /// <summary>
    /// Controle de pedidos
    /// </summary>
    public partial class ctrlPedidoProduto : ctrlPainelPadrao
    {
        #region "Atributos"

        /// <summary>
        /// The query result bound as the grid's data source; Fechar sets it to null.
        /// </summary>
        System.Collections.Generic.IList<Produto> produtos;

        #endregion
        #region "Construtores"

        /// <summary>
        /// Construtor da Classe
        /// </summary>        
        public ctrlPedidoProduto(GrupoProduto grupoProduto)
        {
            // Any exception from building the panel or loading the products is handled and then
            // rethrown, so the caller learns that the control could not be initialised.
            try
            {
                InitializeComponent();
                produtos = sessao.SessaoNH.CreateCriteria<Produto>()
                    .Add(Restrictions.Eq("IdGrupoProduto", grupoProduto))
                    .List<Produto>();
                // grdProduto only exists after InitializeComponent, so binding must come after
                // that call.
                grdProduto.DataSource = produtos;
            }
            catch (Exception exc)
            {
                tratadorExcecoes.tratarExcecao(exc, this);
                throw;
            }
        }

        #endregion
        #region "Eventos"

        private void ctrlPedidoProduto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
            }
            catch (Exception exc)
            {
                tratadorExcecoes.tratarExcecao(exc, this, sender, e);
                throw;
            }
        }

        private void tlvProduto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                eventoController.tratarEventoTeclaMenu(this, e);
            }
            catch (Exception exc)
            {
                tratadorExcecoes.tratarExcecao(exc, this, sender, e);
                throw;
            }
        }

        private void tlvProduto_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            try
            {
                // The clicked tile's row handle is turned back into its Produto from the bound
                // list, and that object is what RaiseSelecionarRegistro receives.
                RaiseSelecionarRegistro(tlvProduto.GetRow(e.Item.RowHandle));
            }
            catch (Exception exc)
            {
                tratadorExcecoes.tratarExcecao(exc, this, sender, e);
                throw;
            }
        }

        public override void Fechar()
        {
            try
            {
                // The list reference is cleared first, then the view and grid are disposed, and
                // the control disposes itself last, which runs the Dispose override below.
                this.produtos = null;
                GC.Collect();
                tlvProduto.Dispose();
                grdProduto.Dispose();
                Dispose();
            }
            catch (Exception exc)
            {
                tratadorExcecoes.tratarExcecao(exc, this);
                throw;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            try
            {
                // Components are released only on an explicit Dispose, while the base class is
                // called in both cases.
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                base.Dispose(disposing);
            }
            catch (Exception exc)
            {
                tratadorExcecoes.tratarExcecao(exc, this, disposing);
                throw;
            }
        }

    }
}
