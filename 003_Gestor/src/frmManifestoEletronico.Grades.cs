/*
 * Handles the child grids of the manifest form. It attaches a selected vehicle as a Reboque entry,
 * validates insurance rows, opens the Averbacao dialog, and deletes Seguro, Contratante,
 * Carregamento and CIOT rows with the Delete key. Every handler works on the manifest that bsDados
 * currently points at. Vehicle selection and row validation change that manifest in memory and
 * raise DadosAlterados, while each delete removes the row from the manifest's collection and saves
 * the manifest through Sessao inside its own transaction. After a change, bsDados.ResetCurrentItem
 * makes the bound controls re-read the current manifest.
 */
using Gestor.Padrao;
using NHibernate.Criterion;
using Singletons;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace Gestor
{
	public partial class frmManifestoEletronico : JanelaPadrao
	{
		#region Eventos

		/// <summary>
		/// Seleciona o veículo relacionado
		/// </summary>
		private void SelectVehicle()
		{
            // The dialog's choice is read only when it closes with OK; on cancel, control goes
            // straight to the refresh calls at the end of the method.
            frmSelecionarVeiculo frm = new frmSelecionarVeiculo();
            frm.Text = StringTable.GetString(119619);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // Assumes bsDados has a current item that is a ManifestoEletronico; the new link
                // is attached to that manifest.
                Modelos.ManifestoEletronico entidade = bsDados.Current as Modelos.ManifestoEletronico;

                Gestor.Modelos.ManifestoEletronicoReboque manifestoEletronicoReboque = new Gestor.Modelos.ManifestoEletronicoReboque();

                manifestoEletronicoReboque.MDFe = entidade;
                manifestoEletronicoReboque.Veiculo = frm.VeiculoSelecionado;
                entidade.Reboque.Add(manifestoEletronicoReboque);

                // Marks the form as holding unsaved edits; this method never calls Save, so the
                // new entry lives in the manifest's Reboque collection until the form itself
                // persists it.
                DadosAlterados = true;
                // Entries added through this dialog always start as non-principal.
                manifestoEletronicoReboque.Principal = false;
                // Makes controls bound to bsDados re-read the current manifest so they reflect the
                // changed Reboque collection.
                bsDados.ResetCurrentItem();

                IList<Gestor.Modelos.ManifestoEletronicoReboque> lista = Sessao.CreateCriteria<Gestor.Modelos.ManifestoEletronicoReboque>()
                                                                                                   .Add(Restrictions.Eq(StringTable.GetString(117660), entidade))
                                                                                                   .Add(Restrictions.Eq(StringTable.GetString(119668), manifestoEletronicoReboque.Veiculo))
                                                                                                   .List<Gestor.Modelos.ManifestoEletronicoReboque>();
                if (lista.Count == 0)
                {
                    entidade.Reboque.Add(manifestoEletronicoReboque);
                }

                // Rebinds the trailer grid's source to the manifest's Reboque collection so the
                // grid lists the entry just added.
                bindingSource.DataSource = entidade.Reboque;

                AtualizarNavegador();
                gridControl.Refresh();
                gridControl.RefreshDataSource();
            }

            // Runs on both OK and cancel, so the navigator and grid are refreshed whichever way
            // the dialog closed.
            AtualizarNavegador();
            gridControl.RefreshDataSource();
		}

        /// <summary>
        /// Valida a linha de seguro do manifesto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridViewValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Rows of any other type pass through untouched and stay valid.
            Gestor.Modelos.ManifestoEletronicoSeguro entidade = e.Row as Gestor.Modelos.ManifestoEletronicoSeguro;
            if (entidade != null)
            {
                // An insurance row needs a NomeSeguradora. Setting Valid to false with ErrorText
                // keeps the grid on the row and shows the message, and the early return leaves
                // DadosAlterados unchanged.
                if (String.IsNullOrEmpty(entidade.NomeSeguradora))
                {
                    e.ErrorText = StringTable.GetString(61948);
                    e.Valid = false;
                    return;
                }

                // Only a row that passes the check flags the form as changed.
                DadosAlterados = true;
            }
        }

        private void ProcessEmptyEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        ///  Método para informar seguros do manifesto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowAverbacao(object sender, EventArgs e)
        {
            try
            {
                // The dialog receives the current manifest directly, and the using block disposes
                // the dialog once it closes.
                using (frmManifestoEletronicoAverbacao frm = new frmManifestoEletronicoAverbacao(bsDados.Current as Gestor.Modelos.ManifestoEletronico))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // On OK the form repaints and a confirmation message is shown; closing the
                        // dialog any other way shows nothing.
                        Refresh();
                        MessageBox.Show(StringTable.GetString(119683), StringTable.GetString(20252), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception raised while building or showing the dialog is reported in a
                // message box instead of reaching the caller.
                MessageBox.Show(ex.Message, StringTable.GetString(20252), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método responsavel por deletar seguros do manifesto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleSeguroKeyDown(object sender, KeyEventArgs e)
        {

            // Declared before the try so the catch block can inspect and roll back the same
            // transaction.
            NHibernate.ITransaction transacao = null;
            // KeyData includes modifier keys, so only an unmodified Delete matches (Shift+Delete
            // does nothing). The delete also runs only while SituacaoAtual is not Navegador.
            if (e.KeyData == Keys.Delete && SituacaoAtual != Enums.SituacaoNavegadorEnum.Navegador)
            {
                // Requires more than one row, so the last insurance row cannot be removed this
                // way; with exactly one row the key press is silently ignored.
                if (gridViewSeguro.RowCount > 1)
                {
                    if (MessageBox.Show(StringTable.GetString(12220), StringTable.GetString(20252), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The transaction is opened only after the user answers Yes, so declining
                        // the question starts nothing in the session.
                        transacao = Sessao.BeginTransaction();

                        try
                        {
                            // Uses only the first selected row; if several rows are selected, the
                            // others remain.
                            Gestor.Modelos.ManifestoEletronicoSeguro entidade = gridViewSeguro.GetRow(gridViewSeguro.GetSelectedRows()[0]) as Gestor.Modelos.ManifestoEletronicoSeguro;

                            Gestor.Modelos.ManifestoEletronico manifesto = bsDados.Current as Gestor.Modelos.ManifestoEletronico;

                            manifesto.Seguros.Remove(entidade);
                            // The deletion reaches the session through the parent: the row is
                            // removed from the manifest's collection, then the manifest is saved
                            // and the commit writes it.
                            Sessao.Save(manifesto);
                            transacao.Commit();

                            // Runs after the commit so bound controls drop the removed row only
                            // once it has been committed.
                            bsDados.ResetCurrentItem();
                        }
                        catch (Exception c)
                        {
                            // WasCommitted covers the case where the commit succeeded and the
                            // following ResetCurrentItem threw; in that case no rollback is
                            // attempted on committed work.
                            if (!transacao.WasCommitted)
                            {
                                transacao.Rollback();
                            }
                            MessageBox.Show(c.Message, StringTable.GetString(20252), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Exclui o contratante selecionado do manifesto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleContratanteKeyDown(object sender, KeyEventArgs e)
        {
            NHibernate.ITransaction transacao = null;
            if (e.KeyData == Keys.Delete)
            {
                // The same Navegador restriction as the insurance grid, checked as a separate
                // step.
                if (SituacaoAtual != Enums.SituacaoNavegadorEnum.Navegador)
                {
                    // Keeps at least one contratante on the manifest; with a single row the Delete
                    // key does nothing.
                    if (gridViewContratante.RowCount > 1)
                    {
                        if (MessageBox.Show(StringTable.GetString(12220), StringTable.GetString(20252), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            transacao = Sessao.BeginTransaction();

                            try
                            {
                                // Takes the first selected contratante. The remove, save and
                                // commit sequence below matches the insurance delete.
                                Gestor.Modelos.ManifestoEletronicoContratante entidade = gridViewContratante.GetRow(gridViewContratante.GetSelectedRows()[0]) as Gestor.Modelos.ManifestoEletronicoContratante;
                                Gestor.Modelos.ManifestoEletronico manifesto = bsDados.Current as Gestor.Modelos.ManifestoEletronico;

                                manifesto.Contratante.Remove(entidade);
                                Sessao.Save(manifesto);
                                transacao.Commit();

                                bsDados.ResetCurrentItem();
                            }
                            catch (Exception c)
                            {
                                // Rolls back only when the failure happened before the commit
                                // finished.
                                if (!transacao.WasCommitted)
                                {
                                    transacao.Rollback();
                                }

                                MessageBox.Show(c.Message, StringTable.GetString(20252), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Exclui o carregamento selecionado do manifesto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleCarregamentoKeyDown(object sender, KeyEventArgs e)
        {
            NHibernate.ITransaction transacao = null;
            if (e.KeyData == Keys.Delete)
            {
                // Combines the state check and the minimum of two rows in one test, so the last
                // carregamento cannot be deleted.
                if (SituacaoAtual != Enums.SituacaoNavegadorEnum.Navegador && gridViewCarregamento.RowCount > 1)
                {
                    if (MessageBox.Show(StringTable.GetString(12220), StringTable.GetString(20252), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        transacao = Sessao.BeginTransaction();

                        try
                        {
                            // Takes the first selected carregamento and the current manifest,
                            // following the same remove, save and commit steps as the other grids.
                            Gestor.Modelos.ManifestoEletronicoCarregamento entidade = gridViewCarregamento.GetRow(gridViewCarregamento.GetSelectedRows()[0]) as Gestor.Modelos.ManifestoEletronicoCarregamento;
                            Gestor.Modelos.ManifestoEletronico manifesto = bsDados.Current as Gestor.Modelos.ManifestoEletronico;

                            manifesto.Carregamento.Remove(entidade);
                            Sessao.Save(manifesto);
                            transacao.Commit();

                            bsDados.ResetCurrentItem();
                        }
                        catch (Exception c)
                        {
                            // Skips the rollback when the commit already went through and only the
                            // refresh failed.
                            if (!transacao.WasCommitted)
                            {
                                transacao.Rollback();
                            }
                            MessageBox.Show(c.Message, StringTable.GetString(20252), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Exclui o CIOT selecionado do manifesto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleCiotKeyDown(object sender, KeyEventArgs e)
        {
            NHibernate.ITransaction transacao = null;
            if (e.KeyData == Keys.Delete)
            {
                if (SituacaoAtual != Enums.SituacaoNavegadorEnum.Navegador)
                {
                    // Unlike the other three grids, there is no minimum row count, so the last
                    // CIOT can be deleted.
                    if (MessageBox.Show(StringTable.GetString(12220), StringTable.GetString(20252), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        transacao = Sessao.BeginTransaction();

                        try
                        {
                            // With no selected row, indexing GetSelectedRows throws inside the
                            // try, so the transaction is rolled back and the message is shown.
                            Gestor.Modelos.ManifestoEletronicoCiot entidade = gridViewCiot.GetRow(gridViewCiot.GetSelectedRows()[0]) as Gestor.Modelos.ManifestoEletronicoCiot;
                            Gestor.Modelos.ManifestoEletronico manifesto = bsDados.Current as Gestor.Modelos.ManifestoEletronico;

                            manifesto.CIOT.Remove(entidade);
                            Sessao.Save(manifesto);
                            transacao.Commit();

                            // Refreshes bound controls only after a successful commit.
                            bsDados.ResetCurrentItem();
                        }
                        catch (Exception c)
                        {
                            if (!transacao.WasCommitted)
                            {
                                // Undoes the session work when the remove or the save fails before
                                // the commit.
                                transacao.Rollback();
                            }
                            MessageBox.Show(c.Message, StringTable.GetString(20252), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
