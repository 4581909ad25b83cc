/*
 * Adds handlers to the product form for two detail grids of the current product, its units and its
 * FCP rates, along with overrides for editing, cloning and disposal. When a row in either grid is
 * validated, the handler opens a transaction on base.Sessao. It saves the parent Produto first if
 * its Id is 0, then saves a new row (Id 0) or updates an existing one, and turns any exception
 * into an invalid grid row. Every handler takes the product from bsDados.Current, so that binding
 * source must point at the record being edited.
 */
namespace Gestor
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Gestor.Modelos;
    using Gestor.Padrao;
    using NHibernate;
    using NHibernate.Criterion;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frmProduto : JanelaPadrao
    {
        /// <summary>
        /// Only loads units for a saved product (Id above 0), querying by the Produto reference;
        /// for an unsaved product the grid keeps whatever data source it had.
        /// </summary>
        private void LoadUnits()
        {
            Produto current = this.bsDados.Current as Produto;
            if ((current != null) && (current.Id > 0))
            {
                IList<ProdutoUnidade> list = base.Sessao.CreateCriteria<ProdutoUnidade>().Add(Restrictions.Eq("Produto", current)).List<ProdutoUnidade>();
                if (list != null)
                {
                    this.unitBindingSource.DataSource = list;
                }
                // RefreshData runs whether or not the data source was replaced.
                this.gridViewPrincipal.RefreshData();
            }
        }

        private void SelectSimilarProduct(object sender, EventArgs e)
        {
            // Does nothing while the form is in the Navegador state.
            if (base.SituacaoAtual != Enums.SituacaoNavegadorEnum.Navegador)
            {
                Produto current = this.bsDados.Current as Produto;
                frmSelecionarProduto similar = new frmSelecionarProduto();
                if (similar.ShowDialog() == DialogResult.OK)
                {
                    Produto selecionado = similar.ObjetoRetorno as Produto;
                    // Only the Similar code is copied from the chosen product; an empty code
                    // leaves current.Similar unchanged and shows a warning.
                    if (!string.IsNullOrEmpty(selecionado.Similar))
                    {
                        current.Similar = selecionado.Similar;
                    }
                    else
                    {
                        XtraMessageBox.Show("O produto selecionado não possui código similar.", "Confirmação", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                // Runs after OK and after cancel alike, pushing any change to current.Similar back
                // into the bound editors.
                this.bsDados.ResetCurrentItem();
            }
        }

        private void HandleNoOpEvent(object sender, EventArgs e)
        {
        }

        public override void ClonarRegistro(bool exibirAlerta = true)
        {
            base.ClonarRegistro(exibirAlerta);
            Produto current = this.bsDados.Current as Produto;
            // The flag is set after the base clone, so any code that checks RegistroClonado sees
            // it only from this point on.
            this.RegistroClonado = true;
            if (current != null)
            {
                // A description of "Caneta" becomes "Caneta (Cópia)".
                this.descriptionEdit.Text = string.Concat(current.Descricao, " (Cópia)");
            }
            // The clone starts with an empty FCP list, so none of the source product's rates are
            // carried over.
            this.aliquotaFcpBindingSource.DataSource = new List<ProdutoAliquotaFCP>();
        }

        private void OnShowingEditForm(object sender, ShowingPopupEditFormEventArgs e)
        {
            // Attaches editForm_Closed each time the popup edit form opens.
            e.EditForm.FormClosed += new FormClosedEventHandler(this.editForm_Closed);
        }

        /// <summary>
        /// Row validation for the units grid. A FatorConversao of zero or less throws, and the
        /// catch sets e.Valid to false with the message as ErrorText. For example, a factor of 0
        /// rolls back the transaction before anything is saved.
        /// </summary>
        private void SaveProductUnit(object sender, ValidateRowEventArgs e)
        {
            Produto input = null;
            ITransaction transaction = null;
            ProdutoUnidade row = null;
            input = this.bsDados.Current as Produto;
            row = this.gridViewPrincipal.GetRow(e.RowHandle) as ProdutoUnidade;
            if ((input != null) && (row != null))
            {
                transaction = base.Sessao.BeginTransaction();
                try
                {
                    if (row.FatorConversao <= 0M)
                    {
                        throw new ArgumentException("O campo quantidade obrigatório");
                    }
                    if (input.Id == 0)
                    {
                        // A product that has never been saved is persisted first, so the unit row
                        // can be linked to it.
                        input.Salvar(true);
                    }
                    if (row.Id == 0)
                    {
                        row.Produto = input;
                        base.Sessao.Save(row);
                    }
                    else
                    {
                        base.Sessao.Update(row);
                    }
                    transaction.Commit();
                }
                catch (Exception exception)
                {
                    // Rollback is skipped if the transaction has already been rolled back.
                    if (!transaction.WasRolledBack)
                    {
                        transaction.Rollback();
                    }
                    e.Valid = false;
                    e.ErrorText = exception.Message;
                }
            }
        }

        /// <summary>
        /// Stops the popup edit form from opening when ValidateProduto throws, and shows the
        /// exception's message instead.
        /// </summary>
        private void ValidateEditForm(object sender, EditFormShowingEventArgs e)
        {
            Produto current = this.bsDados.Current as Produto;
            try
            {
                this.ValidateProduto(current);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message, "Confirmação", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Allow = false;
            }
        }

        public override void Editar()
        {
            base.Editar();
            Produto current = this.bsDados.Current as Produto;
            if (current != null)
            {
                // Copies the product's type and the Ids of its unit, group and subgroup into form
                // fields after the base edit setup; a missing reference gives a null Id.
                this.TipoID = current.TipoMercadoria;
                this.UnidadeID = current.Unidade?.Id;
                this.GrupoID = current.Grupo?.Id;
                this.SubGrupoID = current.Subgrupo?.Id;
            }
        }

        private void HandleIdleEvent(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void DeleteFcpOnKey(object sender, KeyEventArgs e)
        {
            // Only the first selected FCP row is considered, and only after the user answers Yes;
            // the row's UF is appended to the question text.
            if (e.KeyCode == Keys.Delete)
            {
                ProdutoAliquotaFCP row = this.fcpGridView.SelectedRowsCount > 0 ? this.fcpGridView.GetRow(this.fcpGridView.GetSelectedRows()[0]) as ProdutoAliquotaFCP : null;
                if (row != null)
                {
                    if (XtraMessageBox.Show("Deseja apagar o registro?" + row.UF, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (this.fcpGridView.SelectedRowsCount > 0)
                        {
                            // The row is deleted from the session first and then removed from the
                            // grid.
                            base.Sessao.Delete(row);
                            this.fcpGridView.DeleteSelectedRows();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Row validation for the FCP grid. The row is rejected before any save if its UF is
        /// repeated or empty, or if its Aliquota is zero or less; otherwise it follows the same
        /// save-or-update path as the units grid.
        /// </summary>
        private void SaveFcpRow(object sender, ValidateRowEventArgs e)
        {
            Produto input = null;
            ProdutoAliquotaFCP focusedRow = null;
            ITransaction transaction = null;
            List<ProdutoAliquotaFCP> aliquotas = null;
            input = this.bsDados.Current as Produto;
            focusedRow = this.fcpGridView.GetRow(e.RowHandle) as ProdutoAliquotaFCP;
            if ((input != null) && (focusedRow != null))
            {
                transaction = base.Sessao.BeginTransaction();
                try
                {
                    aliquotas = this.fcpGridView.DataSource as List<ProdutoAliquotaFCP>;
                    if (aliquotas != null)
                    {
                        // The focused row sits in this same list, so a count above 1 means another
                        // row has the same UF. For example, two rows with UF "SP" give a count of
                        // 2, and the row is rejected.
                        if (aliquotas.Where(p => p.UF == focusedRow.UF).Count<ProdutoAliquotaFCP>() > 1)
                        {
                            e.Valid = false;
                            e.ErrorText = "Este estado já possui uma aliquota " + focusedRow.UF;
                            // The transaction is rolled back before returning inside the try.
                            transaction.Rollback();
                            return;
                        }
                    }
                    if (string.IsNullOrEmpty(focusedRow.UF))
                    {
                        // A duplicate check on an empty UF runs before this, so two blank rows get
                        // the duplicate message rather than this one.
                        throw new ArgumentException("campo obrigatorio ");
                    }
                    if (focusedRow.Aliquota <= 0M)
                    {
                        throw new ArgumentException("campo obrigatorio não ser cadastrado com valor negativo ou igula a zero ");
                    }
                    if (input.Id == 0)
                    {
                        input.Salvar(true);
                    }
                    if (focusedRow.Id == 0)
                    {
                        focusedRow.Produto = input;
                        base.Sessao.Save(focusedRow);
                    }
                    else
                    {
                        base.Sessao.Update(focusedRow);
                    }
                    // Nothing is committed unless every check has passed.
                    transaction.Commit();
                }
                catch (Exception exception)
                {
                    if (!transaction.WasRolledBack)
                    {
                        transaction.Rollback();
                    }
                    e.Valid = false;
                    e.ErrorText = exception.Message;
                }
            }
        }
    }
}
