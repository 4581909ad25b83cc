/*
 * Runs the actions of an XML management form: processing pending returns listed in the grid,
 * showing the focused row's key, refreshing, and exporting XML through a dialog. Processing routes
 * each sent note with a key to a handler chosen by its Modelo, then calls RetornarNotas. It
 * searches again only when pendingReturns holds no item flagged RetornoCancelamento. That same
 * flag drives the export button's state.
 */
using Gestor.Modelos;
using Gestor.Padrao;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Textos = Trad.ajustes.frmGerenciamentoXML;

namespace Gestor {
	public partial class frmGerenciamentoXML : JanelaSemDados {
		private void ProcessPendingReturns( object sender, EventArgs e ) {
			try {
				UseWaitCursor = true;

				var notasSelecionadas = gridControl.DataSource as List<RetornoEnvioNFePendente>;

				// Only rows flagged RetornoEnvio are kept; the loop below also skips rows whose
				// Chave is blank.
				var notasEnviadas = notasSelecionadas.Where( c => c.RetornoEnvio ).ToList();

				RemoveWait( "Retornando..." );

				foreach( var nota in notasEnviadas.Where( c => !String.IsNullOrWhiteSpace( c.Chave ) ) ) {
					SetWait( String.Format( Textos._0, nota.Chave ) );

					// Each note has its own try, so a failing note shows its message and the loop
					// goes on with the next one.
					try {
						// Modelo picks the handler; a note whose Modelo matches none of the four
						// values is skipped.
						if( nota.Modelo == "00352061761617410133005508000002291480893020" ) {
							ReleaseInvoice( nota, checkIncludeCanceled.Checked );
						} else if( nota.Modelo == Textos._5 ) {
							SaveInvoiceXml( nota, false );
						} else if( nota.Modelo == Textos._6 ) {
							ProcessPendingReturn( nota );
						} else if( nota.Modelo == Textos._7 ) {
							SaveInvoiceXml( nota, true );
						}
					} catch( Exception ex ) {
						MessageBox.Show( ex.Message, Textos._1, MessageBoxButtons.OK, MessageBoxIcon.Error );
					}
				}

				RetornarNotas();

				// A fresh search runs only when no item is still flagged RetornoCancelamento.
				if( pendingReturns.Count( c => c.RetornoCancelamento ) == 0 ) {
					Search();
				}
			} finally {
				UseWaitCursor = false;
			}
		}

		private void ShowReturnDetails( object sender, EventArgs e ) {
			RetornoEnvioNFePendente nFePendenteSelecionada = gridView.GetFocusedRow() as RetornoEnvioNFePendente;
			if( nFePendenteSelecionada == null ) {
				return;
			}

			if( !String.IsNullOrWhiteSpace( nFePendenteSelecionada.Chave ) ) {
				MessageBox.Show( nFePendenteSelecionada.Chave, Textos._1, MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
		}

		private void OnRefreshClick( object sender, EventArgs e ) {
			RefreshGrid();
		}

		private void UpdateButtonState() {
			buttonExport.Enabled = pendingReturns != null && pendingReturns.Count( c => c.RetornoCancelamento ) > 0;
		}

		private void ExportSelectedXml( object sender, EventArgs e ) {
			int isNFCe = default;

			frmExportarXML frmGerenciamentoXML_frmExportarXMLs = default;

			try {
				if( pendingReturns == null || pendingReturns.Count() == 0 ) {
					throw new ExceptionWithUserMessage( Textos._2 );
				}

				// Export is refused while any item is still flagged RetornoCancelamento.
				if( pendingReturns.Count( c => c.RetornoCancelamento ) > 0 ) {
					throw new ExceptionWithUserMessage( Textos._4 );
				}

				UseWaitCursor = true;

				// SelectedIndex is zero-based, so the first month entry gives 1.
				int empresoaCodigo = cmbMonth.SelectedIndex + 1;

				isNFCe = 0;
				// If the year text is not numeric, TryParse leaves 0, and that 0 is still passed
				// to the dialog.
				bool parseEntry = Int32.TryParse( cmbYear.Text, out isNFCe );

				using( frmGerenciamentoXML_frmExportarXMLs = new frmExportarXML( empresoaCodigo, isNFCe ) ) {
					frmGerenciamentoXML_frmExportarXMLs.ShowDialog();
				}
			} catch( Exception ex ) {
				UseWaitCursor = false;
				MessageBox.Show( ex.Message, Textos._1, MessageBoxButtons.OK, MessageBoxIcon.Error );
			} finally {
				UseWaitCursor = false;

				// Runs after success or failure, so the export button matches pendingReturns once
				// the dialog closes.
				UpdateButtonState();
			}
		}

		protected override void Dispose( Boolean disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}

			base.Dispose( disposing );
		}
	}
}
