/*
 * Keeps the item-entry fields, toolbar buttons and lock state of a purchase form in step with the
 * current Compra record. Choosing a product in btnSoLerProduto_Click fills and enables the item
 * fields from that product and its supplier list. The barcode fields then follow the check state
 * of c247e64d9e79e9806fd90bb4f54db80c9. CalcularTotal derives the item total from price, quantity
 * and ICMS. SetObjeto loads record details and then items, AtualizarNavegador refreshes the
 * status-dependent buttons, and SalvarItemCompra saves through CalculadoraDeValoresHelper before
 * refreshing the grid and total.
 */
namespace Gestor.Views.Estoque
{
    using System;
    using Gestor.Controllers;
    using Gestor.Controllers.Estoque;
    using Gestor.Models.Estoque;
    using Gestor.Views.Core;
    using SharpBal.Data;
    using SharpBal.Data.Criteria;

    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraGrid.Views.Grid;

    public partial class frmCompra : JanelaDados
    {
        private void SalvarItemCompra(object linha)
        {
            // A null row or one that is not a CompraItem skips saving, but the item total is still
            // recomputed at the end.
            CompraItem compraItem = linha as CompraItem;
            if (compraItem != null)
            {
                Compra compra = RegistroAtual<Compra>();
                CalculadoraDeValoresHelper.SalvarItemCompraEValorTotal(c8136ed2ab978861ff502d6c5bcec81fe, compra, compraItem);
                // The grid is refreshed so the bound list shows the values the helper just
                // changed.
                gridItens.RefreshDataSource();
            }
            CalcularTotal();
        }

        private void AtualizarVisibilidadePesquisa()
        {
            // Compares the raw selection index with the enum's numeric value, so the combo's item
            // order must match ProdutoSelecao for the text search row to appear on the right
            // choice.
            layoutPesquisaTexto.Visibility = 
                cbOpcoes.SelectedIndex == (int)Helper.Enums.ProdutoSelecao.PorTexto ?
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Always:
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void cbOpcoes_SelectedValueChanged(object sender, EventArgs e)
        {
            AtualizarVisibilidadePesquisa();
        }

        public override void AtualizarNavegador()
        {
            base.AtualizarNavegador();

            AtualizarBotoes();
        }

        /// <summary>
        /// With a record loaded, exactly one of the two buttons shows:
        /// cb5e5faf45670cf5c8b6a0cca0b11f559 for any status other than Ativo, and
        /// c0477d445e1fd57cb8a336c479dc41205 for Ativo. Both are hidden when there is no record.
        /// </summary>
        private void AtualizarBotoes()
        {
            Compra objeto = RegistroAtual<Compra>();

            if (objeto != null)
            {
                cb5e5faf45670cf5c8b6a0cca0b11f559.Visibility =
                    objeto.Status != Helper.Enums.StatusCompra.Ativo ?
                        BarItemVisibility.Always :
                        BarItemVisibility.Never;
                c0477d445e1fd57cb8a336c479dc41205.Visibility =
                    objeto.Status == Helper.Enums.StatusCompra.Ativo ?
                        BarItemVisibility.Always :
                        BarItemVisibility.Never;
                return;
            }

            cb5e5faf45670cf5c8b6a0cca0b11f559.Visibility = BarItemVisibility.Never;
            c0477d445e1fd57cb8a336c479dc41205.Visibility = BarItemVisibility.Never;
        }

        public override void TravarDestravarCampos(bool travar)
        {
            Compra objeto = RegistroAtual<Compra>();

            // A SalvoAutomatico record follows travar but keeps the item total read-only.
            if (objeto != null && objeto.Status == Helper.Enums.StatusCompra.SalvoAutomatico)
            {
                TravarCampos(this, travar);
                txtTotalItem.Properties.ReadOnly = true;
            }
            else
            {
                // && binds tighter than ||, so this is travar || (record exists and is Ativo). An
                // Ativo purchase is therefore locked whatever travar says, and with no record the
                // lock follows travar alone.
                TravarCampos(this, travar || objeto != null && objeto.Status == Helper.Enums.StatusCompra.Ativo);
            }
        }

        private void HabilitarCamposProduto(bool enable)
        {
            HabilitarCampo(c7771e687bc4219252648207379d4b328, enable);
            HabilitarCampo(c1d03eec2c9a258c5512f6b70b667a5cd, enable);
            HabilitarCampo(cb87cb9c5be4c6ddd113efb2585ebf581, enable);
            HabilitarCampo(c443d3c141d0bf25685c9bcf2b5e6dae2, enable);
            HabilitarCampo(c247e64d9e79e9806fd90bb4f54db80c9, enable);
            HabilitarCampo(ccd7175d921164abde8904a6cfb6afa2c, enable);
            HabilitarCampo(c5e3dcd3179722d0bead53086f6f21d90, enable);
            HabilitarCampo(cb949432be678a84609d1bacb4e50f2cb, enable);
            HabilitarCampo(c101ea3d5a3f1958af3eefe756ba89ac6, enable);
            HabilitarCampo(c4d22033002c19a9d229ef89989f165ed, enable);
            // The item total is always derived by CalcularTotal, so it stays read-only even when
            // enable is true.
            txtTotalItem.Properties.ReadOnly = true;
            // Runs last so the barcode fields end up following the checkbox rather than the
            // blanket enable flag.
            AtualizarCamposCodigoBarras();
        }

        private void CalcularTotal()
        {
            decimal valor = c443d3c141d0bf25685c9bcf2b5e6dae2.EditValue.Convert<decimal>(),
                    icms = cb87cb9c5be4c6ddd113efb2585ebf581.EditValue.Convert<decimal>(),
                    quantidade = c1d03eec2c9a258c5512f6b70b667a5cd.EditValue.Convert<decimal>();
            // Rounds valor times quantidade to 2 places before subtracting ICMS. For example,
            // valor 10.555 and quantidade 3 give 31.665, which rounds to 31.66 under the default
            // to-even rounding. Subtracting icms 1.50 gives 30.16.
            decimal total_item = Math.Round(Math.Round(valor * quantidade, 2) - icms, 2);
            txtTotalItem.EditValue = total_item;
        }

        private void btnSoLerProduto_Click(object sender, EventArgs e)
        {
            // Clears the supplier source and selection first so a previous product's suppliers do
            // not remain when the new choice is empty.
            c7771e687bc4219252648207379d4b328.Properties.DataSource = null;
            c7771e687bc4219252648207379d4b328.EditValue = null;
            Produto objeto = lkpProduto.EditValue as Produto;
            if (objeto != null)
            {
                HabilitarCamposProduto(true);
                c7771e687bc4219252648207379d4b328.Properties.DataSource = c03418f1d19454e32316f9622684b5fca.CarregarFornecedores(objeto.Id);
                // With quantity 1 and ICMS 0, the item total starts out equal to the product price
                // rounded to 2 places.
                c1d03eec2c9a258c5512f6b70b667a5cd.EditValue = 1m;
                cb87cb9c5be4c6ddd113efb2585ebf581.EditValue = 0m;
                c443d3c141d0bf25685c9bcf2b5e6dae2.EditValue = objeto.Preco;
                ccd7175d921164abde8904a6cfb6afa2c.EditValue = objeto.CodigoBarras14;
                c5e3dcd3179722d0bead53086f6f21d90.EditValue = objeto.CodigoBarras13;
                cb949432be678a84609d1bacb4e50f2cb.EditValue = objeto.CodigoBarras12;
                c101ea3d5a3f1958af3eefe756ba89ac6.EditValue = objeto.CodigoBarras8;
            }
            else
            {
                HabilitarCamposProduto(false);
            }
        }

        private void HabilitarCamposCodigoBarras(bool enable)
        {
            // Without a selected Produto, the barcode fields stay disabled whatever the caller
            // asked for.
            if (!(lkpProduto.EditValue is Produto))
            {
                enable = false;
            }
            HabilitarCampo(c5e3dcd3179722d0bead53086f6f21d90, enable);
            HabilitarCampo(ccd7175d921164abde8904a6cfb6afa2c, enable);
            HabilitarCampo(cb949432be678a84609d1bacb4e50f2cb, enable);
            HabilitarCampo(c101ea3d5a3f1958af3eefe756ba89ac6, enable);
        }

        private void PopularCampos()
        {
            Compra objeto = RegistroAtual<Compra>();

            if (objeto != null)
            {
                c8136ed2ab978861ff502d6c5bcec81fe.CarregarDetalhes(objeto);
            }
        }

        public override void SetObjeto(object objeto)
        {
            // The base call must run first, since PopularCampos reads the record through
            // RegistroAtual.
            base.SetObjeto(objeto);

            PopularCampos();

            CarregarItens();
        }

        private void AtualizarCamposCodigoBarras()
        {
            HabilitarCamposCodigoBarras(c247e64d9e79e9806fd90bb4f54db80c9.Checked);
        }

        private void chkCodigoBarras_CheckedChanged(object sender, EventArgs e)
        {
            AtualizarCamposCodigoBarras();
        }
    }
}
