/*
 * Manages the fiscal documents attached to the transport record currently selected in bsDados. It
 * adds a document through a dialog, edits or deletes the focused grid row, and refreshes button
 * states when tabs change. Changes go to the record's ListaConhecimentoTransporteDocumento
 * collection, set Alterado and end the binding edit. Editing and deleting need CodigoDataEntidade
 * to be 0 and the window not to be in view-only mode. Every handler logs failures through
 * SuperLogs, with its local state, and then rethrows.
 */
using DevExpress.XtraEditors;
using FiscalBr.EFDContribuicoes;
using Gestor.Modelos;
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.SqlCommand;
using Singletons;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Gestor
{

	public partial class frmConhecimentoTransporte : Gestor.Padrao.JanelaPadrao
	{
		#region Grid
		private void AddDocument(object sender, EventArgs e)
		{
			ConhecimentoTransporte CTe = null;

			try
			{
				var frm = new frmConhecimentoTransporteNotaFiscal();

				if (frm.MostrarDialog() == DialogResult.OK)
				{
					CTe = bsDados.Current as ConhecimentoTransporte;

					// A document is a duplicate only when both Numero and Serie match an existing
					// entry. For example, number 100 series 1 is rejected if it is already listed,
					// but number 100 series 2 is accepted.
					int QuantidadeDocumento = CTe.ListaConhecimentoTransporteDocumento.Where(x => x.Numero == frm.Objeto.Numero && x.Serie == frm.Objeto.Serie).Count();

					if (QuantidadeDocumento > 0)
					{
						DialogResult dr;

						string txtMsg = string.Format(StringTable.GetString(61287), frm.Objeto.Numero, frm.Objeto.Serie);

						dr = XtraMessageBox.Show(txtMsg, StringTable.GetString(60476), MessageBoxButtons.OK, MessageBoxIcon.Information);

						// The dialog's object is dropped, so nothing is added and Alterado is left
						// unchanged.
						return;
					}

					// Sets the back-reference before adding, so the new child points to its parent
					// record.
					frm.Objeto.ConhecimentoTransporte = CTe;
					CTe.ListaConhecimentoTransporteDocumento.Add(frm.Objeto);
					Alterado = true;
					bsDados.EndEdit();
					// The grid source is re-queried from the database session, filtered to nota
					// fiscal documents of the current record, instead of being bound to the
					// in-memory list.
					documentsBindingSource.DataSource = BancoDados.GetSession().CreateCriteria<ConhecimentoTransporteDocumento>()
						.Add(Restrictions.Eq(StringTable.GetString(8765), Gestor.Classes.CTeTipoDocumento.NotaFiscal))
						.Add(Restrictions.Eq(StringTable.GetString(58011), bsDados.Current as ConhecimentoTransporte))
						.List<ConhecimentoTransporteDocumento>();

					documentsGrid.Refresh();
				}
			}
			catch (Exception ex)
			{
				SuperLogs.Utils.GravaLogComErro(ex, this, sender, e, CTe);
				throw;
			}
		}

		private void GridKeyDown(object sender, KeyEventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView gridView = null;
			ConhecimentoTransporte CTe = null;
			ConhecimentoTransporteDocumento Doc = null;

			try
			{
				gridView = (sender as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;

				CTe = bsDados.Current as ConhecimentoTransporte;

				if (e.KeyCode == Keys.Delete)
				{
					if (CTe != null)
					{
						// Deletion goes ahead only for a record with CodigoDataEntidade 0 outside
						// view-only mode; otherwise the key press passes on unhandled.
						if (CTe.CodigoDataEntidade == 0 && SituacaoAtual != Gestor.Padrao.SituacaoJanela.Visualizacao)
						{
							ConhecimentoTransporteDocumento documento = null;

							bsDados.EndEdit();

							documento = gridView.GetFocusedRow() as ConhecimentoTransporteDocumento;

							if (XtraMessageBox.Show(
								"Confirma a exclusão do Documento:" + (documento == null ? "" :
								string.Concat(StringTable.GetString(60350),
								documento.Numero,
								StringTable.GetString(61368),
								documento.Serie)), StringTable.GetString(60476), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
							{
								if (documento != null)
								{
									// Single matches by reference and throws if the row is not in
									// the list exactly once; the catch below logs that and
									// rethrows.
									Doc = CTe.ListaConhecimentoTransporteDocumento
										.Single(y => y == documento);

									if (Doc != null)
									{
										CTe.ListaConhecimentoTransporteDocumento.Remove(Doc);
									}
								}

								gridView.RefreshData();

								// Handled is set only after a confirmed deletion, so a declined
								// prompt leaves the key to default processing.
								e.Handled = true;

								bsDados.EndEdit();
								documentsGrid.Refresh();
								RefreshButtonStates();
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				SuperLogs.Utils.GravaLogComErro(ex, this, sender, e, gridView, CTe, Doc);
				throw;
			}
		}

		private void EditButtonClick(object sender, EventArgs e)
		{
			try
			{
				EditSelectedDocument2();
			}
			catch (Exception ex)
			{
				SuperLogs.Utils.GravaLogComErro(ex, this, sender, e);
				throw;
			}
		}

		private void EditSelectedDocument2()
		{
			ConhecimentoTransporteDocumento nf = null;
			ConhecimentoTransporte CTe = null;
			frmConhecimentoTransporteNotaFiscal frm = null;

			try
			{
				nf = documentsView.GetFocusedRow() as ConhecimentoTransporteDocumento;

				if (nf != null && SituacaoAtual != Gestor.Padrao.SituacaoJanela.Visualizacao)
				{
					CTe = bsDados.Current as ConhecimentoTransporte;

					// Uses the same gate as deletion: a record with a nonzero CodigoDataEntidade
					// cannot have its documents edited.
					if (CTe.CodigoDataEntidade == 0)
					{
						frm = new frmConhecimentoTransporteNotaFiscal();
						frm.Atualizar(nf);

						if (frm.MostrarDialog() == DialogResult.OK)
						{
							// Alterado is set only when the dialog returns OK, so cancelling
							// leaves the modified flag untouched.
							frm.Objeto.ConhecimentoTransporte = CTe;
							Alterado = true;
							bsDados.EndEdit();
							documentsGrid.Refresh();
						}
					}
				}
			}
			catch (Exception ex)
			{
				SuperLogs.Utils.GravaLogComErro(ex, this, nf, CTe, frm);
				throw;
			}
		}

		private void OnTabPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			try
			{
				// Leaving the documents tab turns off focused row and cell highlighting in its
				// view.
				if (e.PrevPage == documentsTabPage)
				{
					documentsView.OptionsSelection.EnableAppearanceFocusedRow = false;
					documentsView.OptionsSelection.EnableAppearanceFocusedCell = false;
				}

				RefreshButtonStates();
			}
			catch (Exception ex)
			{
				SuperLogs.Utils.GravaLogComErro(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Unlike OnTabPageChanged, this only refreshes button states.
		/// </summary>
		private void OnTabChangedRefresh(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			try
			{
				RefreshButtonStates();
			}
			catch (Exception ex)
			{
				SuperLogs.Utils.GravaLogComErro(ex, this, sender, e);
				throw;
			}
		}
		#endregion
	}
}
