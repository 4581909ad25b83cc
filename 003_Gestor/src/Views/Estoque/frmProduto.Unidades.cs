/*
 * Handles the product form's unit grids, barcode change tracking, category-driven subgroup lookup
 * and disposal. On load the stored barcode is kept in mCodigoBarrasAtual, and
 * VerificarAlteracaoCodigoBarras later compares the barcode field against it to set
 * mAlterouCodigoBarras. Each grid RowUpdated handler follows the same order: if the product has no
 * key yet, it is saved through a freshly created unit of work; then new child rows take the
 * product's IdProduto; then the row is saved through the form's mUnitOfWork.
 * CarregarUnidadeReferencia refills bsUnidades with the reference units stored for the current
 * product.
 */
namespace Gestor.Views.Estoque
{
    using System;
    using Controllers.Core;
    using Controllers.Estoque;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraNavBar;
    using Models;
    using Models.Estoque;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Core;
    using Controles;
    using DevExpress.Data.Filtering;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using System.Net.Mail;
    using DevExpress.XtraTab;
    using ACBr.Net.NFSe;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;

    public partial class frmProduto : JanelaDados
    {
        /// <summary>
        /// The flag becomes true only when the field differs from the remembered barcode and is not
        /// blank. Clearing a previously filled barcode therefore leaves the flag false, as does an
        /// unchanged value.
        /// </summary>
        public void VerificarAlteracaoCodigoBarras()
        {
            if (mCodigoBarrasAtual != cdtCodigoBarras.Text)
            {
                if (!string.IsNullOrWhiteSpace(cdtCodigoBarras.Text))
                {
                    mAlterouCodigoBarras = true;
                    return;
                }
            }
            mAlterouCodigoBarras = false;
        }

        /// <summary>
        /// Carrega as unidades de referencia do produto atual
        /// </summary>
        public void CarregarUnidadeReferencia()
        {
            // With no current product the method returns without touching bsUnidades.
            Produto lProduto = bsDados.Current as Produto;
            if (lProduto != null)
            {
                List<ProdutoUnidadeReferencia> lUnidades = null;
                List<ProdutoUnidadeReferencia> lUnidadesOriginais = bsUnidades.DataSource as List<ProdutoUnidadeReferencia>;

                // The list already bound to bsUnidades is reused and cleared rather than replaced,
                // so anything holding that list reference sees the reloaded rows.
                if (lUnidadesOriginais != null)
                {
                    lUnidades = lUnidadesOriginais;
                }

                if (lUnidades == null)
                {
                    lUnidades = new List<ProdutoUnidadeReferencia>();
                }
                else
                {
                    lUnidades.Clear();
                }

                // The query binds the product's IdProduto to @IdProduto, so only that product's
                // reference units are loaded.
                lUnidades.AddRange(mUnitOfWork.GetAll<ProdutoUnidadeReferencia>("IdProduto = @IdProduto", lProduto));

                // Reassigning DataSource makes the binding source pick up the refilled contents.
                bsUnidades.DataSource = lUnidades;
            }
        }

        #region Eventos

        private void btnConsultarProduto_ButtonPressed(object aSender, ButtonPressedEventArgs e)
        {
            // Nothing happens unless the required fields on every tab pass validation.
            if (!CamposObrigatoriosPorAba()) return;

            // The lookup runs only while a record is being included or changed; in any other state
            // the button does nothing.
            if (EstadoDoRegistro() == EstadoRegistro.Incluir || EstadoDoRegistro() == EstadoRegistro.Alterar)
            {
                try
                {
                    // A blank barcode throws, and the catch below reports it through
                    // ExceptionManager with the localized failure text.
                    if (string.IsNullOrWhiteSpace(cdtCodigoBarras.Text))
                        throw new InvalidOperationException(TextosDeAplicativo.Produto_BuscarDetalhesProdutoCodigoBarrasNaoEncontrado);

                    if (MessageBox.Show(TextosDeAplicativo.Produto_BuscarDetalhesProdutoAoSalvarAlteracoes,
                            TextosDeAplicativo.Produto_BuscarDetalhesProdutoTitulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                        DialogResult.Yes)
                    {
                        // The catalog controller is created lazily on the first lookup and reused
                        // afterwards.
                        if (mProdutoController == null)
                        {
                            mProdutoController = new CatalogoProdutoController();
                        }

                        // The user has confirmed the prompt, so CaptarProdutoPorCodigoBarras runs
                        // through ExecuteEstadoIndependente with an empty argument.
                        ExecuteEstadoIndependente(this, CaptarProdutoPorCodigoBarras, "");
                    }
                }
                catch (Exception ex)
                {
                    ExceptionManager.Publish(TextosDeAplicativo.Produto_BuscarDetalhesProdutoAoSalvarAlteracoesFalha, ex.Message);
                }
            }
        }

        private void frmProduto_Load(object aSender, EventArgs e)
        {
            Produto lProduto = RegistroAtual<Produto>();
            // A blank barcode is not remembered, so mCodigoBarrasAtual keeps its earlier value.
            if (!string.IsNullOrWhiteSpace(lProduto.CodigoBarra))
            {
                mCodigoBarrasAtual = lProduto.CodigoBarra;
            }
            // Field checks run on load so each tab starts with the right required fields.
            VerificarCamposPorAba();
        }

        private void frmProduto_Shown(object aSender, EventArgs e)
        {
        }

        private void cmbCategoriaProduto_EditValueChanged(object aSender, EventArgs e)
        {
            // A category id above zero limits the subgroup lookup to that category. Zero or less,
            // such as an empty selection, clears the subgroup list.
            int lIdDependencia = Convert.ToInt32(cmbCategoriaProduto.EditValue);
            if (lIdDependencia > 0)
            {
                LookUpEditBase lCombo = Ext.AsLookup<ProdutoSubgrupo>(cmbSubgrupo,
                    typeof(ProdutoSubgrupo).FullName, filter: CriteriaOperator.Parse("IdProdutoCategoria = ?", lIdDependencia));
                return;
            }

            cmbSubgrupo.Properties.DataSource = null;
        }

        private void gvRelUnidades_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            Produto lProduto = RegistroAtual<Produto>();
            ProdutoUnidade lProdutoUnidade = gvRelUnidades.GetRow(e.RowHandle) as ProdutoUnidade;

            if (lProduto != null)
            {
                // A retail value of zero or below rejects the row and keeps it open for editing.
                // The check is skipped when the form has no current product.
                if (lProdutoUnidade.ValorVarejo <= decimal.Zero)
                {
                    e.Valid = false;
                    e.ErrorText = "O preço de varejo não pode ser zero.";
                }
            }
        }

        private void gvRelUnidades_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            var lSession = UnitOfWorkFactory.Create();
            Produto lProduto = RegistroAtual<Produto>();

            if (lProduto != null)
            {
                ProdutoUnidade lProdutoUnidade = e.Row as ProdutoUnidade;
                if (lProdutoUnidade != null)
                {

                    // An unsaved product (IdProduto 0) is stored first so it gets a key before the
                    // unit row refers to it.
                    if (lProduto.IdProduto == 0)
                    {
                        lSession.SaveOrUpdate(lProduto, false, null, false);
                    }

                    // Only new unit rows (key 0) receive the product id; rows that already exist
                    // keep theirs.
                    if (lProdutoUnidade.IdProdutoUnidade == 0)
                    {
                        lProdutoUnidade.IdProduto = lProduto.IdProduto;
                    }

                    // The unit row is saved through the form's own unit of work, not the session
                    // created above.
                    mUnitOfWork.SaveOrUpdate(lProdutoUnidade, null, false);
                }
            }
        }

        private void gvRelUnidadesReferencia_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            var lSession = UnitOfWorkFactory.Create();
            Produto lProduto = RegistroAtual<Produto>();

            if (lProduto != null)
            {
                ProdutoUnidadeReferencia lProdutoUnidadeReferencia = e.Row as ProdutoUnidadeReferencia;
                if (lProdutoUnidadeReferencia != null)
                {
                    // Same order as the unit grid: save the product first when it has no key, then
                    // link and save the reference unit.
                    if (lProduto.IdProduto == 0)
                    {
                        lSession.SaveOrUpdate(lProduto, false, null, false);
                    }

                    if (lProdutoUnidadeReferencia.IdProdutoUnidadeReferencia == 0)
                    {
                        lProdutoUnidadeReferencia.IdProduto = lProduto.IdProduto;
                    }

                    mUnitOfWork.SaveOrUpdate(lProdutoUnidadeReferencia, null, false);
                }
            }
        }

        private void gvRelPerfisImpressao_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            Produto lProduto = RegistroAtual<Produto>();
            if (lProduto != null)
            {
                ProdutoPerfilImpressao lProdutoPerfilImpressao = e.Row as ProdutoPerfilImpressao;
                // As in the other grids, a product that has not been stored yet is saved first so
                // the profile can point at a real key.
                if (lProduto.IdProduto == 0)
                {
                    var lSession = UnitOfWorkFactory.Create();
                    lSession.SaveOrUpdate(lProduto, false, null, false);
                }
                // A new profile row is tied to the product's key, which the save above set if it
                // was missing.
                if (lProdutoPerfilImpressao.IdProdutoPerfilImpressao == 0)
                {
                    lProdutoPerfilImpressao.IdProduto = lProduto.IdProduto;
                }
                mUnitOfWork.SaveOrUpdate(lProdutoPerfilImpressao, null, false);
            }
        }

        private void frmProduto_AdicionarNovoCadastro(object sender, EventArgs e)
        {
            // Adding a new record recomputes which fields each tab requires.
            VerificarCamposPorAba();
        }

        #endregion

        #region IDisposable Support

        protected override void Dispose(bool disposing)
        {
            // The designer components are released only when disposing from code, before the base
            // form disposes.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
