/*
 * Handlers for a transformation form. They act on the Transformacao that bsDados holds as its
 * current item. F2 handlers on the two grids move a focused destination row into the origins, or
 * save a focused origin through an NHibernate session and then remove it from the details grid.
 * Saving shows prompts chosen by entity type, commits the binding source, and then closes the
 * form. The popup edit-form handler pre-fills the product and wires validation handlers from a
 * PopupContext. Every handler logs any exception with its local state and then rethrows it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using NHibernate;

using Gestor.Modelos;


using Gestor.Repositorios;
using System.Linq;
using Singletons;

namespace Gestor {
	public partial class frmTransformacao : Gestor.Padrao.JanelaPadrao {

		/// <summary>
		/// F2 acts only when the current transformation has TipoEntidade 0 and the destination grid
		/// has rows. If the user confirms, the focused destination goes to transformarEmOrigem, and
		/// the binding sources are refreshed so the grids show the result. Other keys do nothing.
		/// </summary>
		private void HandleConfirmKeyDown(object sender, KeyEventArgs e) {
			Transformacao transformacao = null;
			TransformacaoDestino origem = null;
			try {
				transformacao = this.bsDados.Current as Transformacao;

				if (e.KeyValue == ((int)Keys.F2)) {
					if (transformacao.TipoEntidade != 0)
						return;

					if (destinationGridView.RowCount > 0) {
						if (DialogResult.Yes == DevExpress.XtraEditors.XtraMessageBox.Show(StringTable.GetString(144556), StringTable.GetString(144633), MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
							// GetFocusedRow with an as-cast yields null when the focused row is
							// not a TransformacaoDestino, and that value is passed on as it is.
							origem = destinationGridView.GetFocusedRow() as TransformacaoDestino;
							transformarEmOrigem(transformacao, origem);
							AtualizarBindingSources();
						}
					}
				}
			} catch (Exception ex) {
				ExceptionLogger.LogKeyHandlerException(ex, this, sender, e, transformacao, origem);
				throw;
			}
		}


		/// <summary>
		/// OriginSaver carries the form, the focused origin and the focused destination.
		/// FactoryNH.WithSession then runs its SaveOrigin.
		/// </summary>
		private void HandleEditKeyDown(object sender, KeyEventArgs e) {
			OriginSaver salvarOrigem;
			Transformacao transformacao = null;
			try {
				salvarOrigem = new OriginSaver();
				salvarOrigem.owner = this;

				transformacao = this.bsDados.Current as Transformacao;
				if (e.KeyValue == ((int)Keys.F2)) {
					if (transformacao.TipoEntidade != 0)
						return;

					if (gridViewDetalhes.RowCount > 0) {
						salvarOrigem.origin = gridViewDetalhes.GetFocusedRow() as TransformacaoOrigem;
						salvarOrigem.destination = destinationGridView.GetFocusedRow() as TransformacaoDestino;
	
						// Both rows are required, because the prompt text formats the origin's
						// product code and the saver needs a destination.
						if (salvarOrigem.destination != null && salvarOrigem.origin != null) {
							if (DialogResult.Yes == DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(StringTable.GetString(144678), salvarOrigem.origin.Produto.Codigo), StringTable.GetString(144633), MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
								FactoryNH.WithSession(salvarOrigem.SaveOrigin);
								// The row is deleted only after WithSession returns. If the save
								// throws, the catch logs and rethrows, and the grid row is kept.
								gridViewDetalhes.DeleteSelectedRows();
							}
						}
					}
				}
			} catch (Exception ex) {
				ExceptionLogger.LogExecuteException(ex, this, sender, e, transformacao);
				throw;
			}
		}

		/// <summary>
		/// Prevista and Alteracao entities get one pair of prompts, and every other type gets
		/// another. The second prompt of each pair appears only after Yes, and only when HasOrigem
		/// is true.
		/// </summary>
		private void ConfirmAndSaveTransformacao() {
			Transformacao transformacao = null;
			try {
				try {
					transformacao = this.bsDados.Current as Transformacao;
					if ((int)transformacao.TipoEntidade == (int)BaseTipoEntidade.Prevista ||
					    (int)transformacao.TipoEntidade == (int)BaseTipoEntidade.Alteracao) {

						if (DialogResult.Yes == DevExpress.XtraEditors.XtraMessageBox.Show(StringTable.GetString(144741), StringTable.GetString(144633), MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
							if (transformacao.HasOrigem()) {
								DevExpress.XtraEditors.XtraMessageBox.Show(StringTable.GetString(144810), StringTable.GetString(144633), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
							}
						}

					} else {
						if (DialogResult.Yes == DevExpress.XtraEditors.XtraMessageBox.Show(StringTable.GetString(144883), StringTable.GetString(144633), MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
							if (transformacao.HasOrigem()) {
								DevExpress.XtraEditors.XtraMessageBox.Show(StringTable.GetString(144930), StringTable.GetString(144633), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
							}
						}
					}
				} catch (Exception ex) {
					// The inner catch turns errors into a BusinessException message. Execution
					// then continues to EndEdit instead of leaving the method.
					DevExpress.XtraEditors.XtraMessageBox.Show(BusinessException.FromException(ex).Mensagem, StringTable.GetString(144633), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

				// EndEdit commits pending edits on the current item whatever the user answered.
				// The outer catch logs failures here and rethrows them.
				bsDados.EndEdit();
			}
			catch (Exception ex) {
				ExceptionLogger.LogSetterError(ex, this, transformacao);
				throw;
			}
		}

		private void OnSaveItemClick(object sender, ItemClickEventArgs e) {
			try {
				ConfirmAndSaveTransformacao();
				
				// Fechar runs once ConfirmAndSaveTransformacao returns, because that method
				// reports no outcome.
				Fechar(this);
			}
			catch (Exception ex) {
				ExceptionLogger.LogHandlerException(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Only the form's direct child controls are searched. If no control passes IsSimpleButton,
		/// FirstOrDefault sets ActiveControl to null.
		/// </summary>
		private void FocusFirstMatchingControl(Form form) {
			List<Control> controles = null;
			try {
				controles = form.Controls.Cast<Control>().ToList();
				form.ActiveControl = controles.Where(ControlFilters.Instance.IsSimpleButton).FirstOrDefault();
			} catch (Exception ex) {
				ExceptionLogger.LogHandlerException(ex, this, form, controles);
				throw;
			}
		}

		private bool HasNonZeroValue(Control control) {
			decimal valor = 0;
			try {
				valor = 0;
				// When parsing fails, TryParse sets valor to 0, so text such as "abc" returns
				// false and "5" returns true.
				decimal.TryParse(control.Text, out valor);
				if (valor != decimal.Zero) {
					return true;
				}
				return false;
			} catch (Exception ex) {
				ExceptionLogger.LogHandlerException(ex, this, control, valor);
				throw;
			}
		}

		private void OnShowingPopupEditForm(object sender, ShowingPopupEditFormEventArgs e) {
			PopupContext contexto;
			SearchLookUpEdit editor = null;
			IList lista = null;
			Produto produto = null;
			TransformacaoOrigem origem = null;
			try {
				contexto = new PopupContext();
				contexto.Owner = this;
				contexto.EditFormArgs = e;

				// The lookup's DataSource must be an IList. The editor and the list are kept in
				// locals so the catch can log them.
				editor = contexto.EditFormArgs.BindableControls[colSelecaoCodigo] as SearchLookUpEdit;
				lista = editor.Properties.DataSource as IList;

				if (lista.Count == IntConstants.GetIndex(80132)) {
					// The product comes from the ProdutoComposicao entries at configured indexes.
					// One entry also becomes the editor's value.
					produto = (lista[IntConstants.GetIndex(80136)] as ProdutoComposicao).Produto;
					editor.EditValue = (lista[IntConstants.GetIndex(80140)] as ProdutoComposicao).Produto;

					// RowHandle identifies the row being edited. If that row is not a
					// TransformacaoOrigem, it gets no destination or product.
					origem = gridViewDetalhes.GetRow(contexto.EditFormArgs.RowHandle) as TransformacaoOrigem;
					if (origem != null) {
						origem.Destino = destinationGridView.GetFocusedRow() as TransformacaoDestino;
						origem.Produto = produto;
					}
				}

				contexto.EditFormArgs.EditForm.ActiveControl = contexto.EditFormArgs.BindableControls[colDetalheValor];
				// Each popup gets a new PopupContext holding these arguments, so the attached
				// handlers work against this popup's controls.
				contexto.EditFormArgs.BindableControls[colDetalheData].Leave += contexto.HandlePopup;
				contexto.EditFormArgs.BindableControls[changedColumn].Leave += contexto.OnPopupShowing;
				contexto.EditFormArgs.BindableControls[colDetalheValor].Validating += contexto.ValidateOnClosing;

				// The quantity check is added only when the entity type equals the configured
				// index.
				if ((int)(this.bsDados.Current as Transformacao).TipoEntidade == IntConstants.GetIndex(80144)) {
					contexto.EditFormArgs.BindableControls[colDetalheQuantidade].Validating += contexto.ValidateOnCancel;
				}

				// The configured integer is cast directly to a FormStartPosition value.
				contexto.EditFormArgs.EditForm.StartPosition = (FormStartPosition)IntConstants.GetIndex(80148);
			} catch (Exception ex) {
				ExceptionLogger.LogPopupException(ex, this, sender, e, editor, lista, produto, origem);
				throw;
			}
		}

		private void OnPreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
			try {
			}
			catch (Exception ex) {
				ExceptionLogger.LogHandlerException(ex, this, sender, e);
				throw;
			}
		}

		private void OnPlaceholderEvent(object sender, EventArgs e) {
			try {
			}
			catch (Exception ex) {
				ExceptionLogger.LogHandlerException(ex, this, sender, e);
				throw;
			}
		}

		private void OnTabPageChanged(object sender, TabPageChangedEventArgs e) {
			try {
				if (e.Page == this.memoTabPage) {
					// Gives the memo editor keyboard focus as soon as its tab is selected.
					bool focado = memoEditor.Focus();
				}
			} catch (Exception ex) {

				ExceptionLogger.LogHandlerException(ex, this, sender, e);
				throw;
			}
		}

		#region propriedades

		/// <summary>
		/// Propriedade Qtde auto programada (Tela transformação)
		/// </summary>
		private decimal qtdeAutomaticaProgramada {
			// The getter returns programmedAutoQuantity. On failure it logs the form and rethrows.
			get {
				try {
					return programmedAutoQuantity;
				}
				catch (Exception ex) {
					ExceptionLogger.LogGetterError(ex, this);
					throw;
				}
			}
			// The setter writes programmedAutoQuantity. On failure it logs the form and the value,
			// then rethrows.
			set {
				try {
					this.programmedAutoQuantity = value;
				}
				catch (Exception ex) {
					ExceptionLogger.LogSetterError(ex, this, value);
					throw;
				}
			}
		}

		/// <summary>
		/// Propriedade qtde auto produção (Tela transformação)
		/// </summary>
		private decimal qtdeAutomaticaProduzida {
			// The getter reads producedAutoQuantity and logs failures the same way.
			get {
				try {
					return producedAutoQuantity;
				}
				catch (Exception ex) {
					ExceptionLogger.LogGetterError(ex, this);
					throw;
				}
			}
			// The setter stores the value in producedAutoQuantity and logs failures with the
			// value.
			set {
				try {
					this.producedAutoQuantity = value;
				}
				catch (Exception ex) {
					ExceptionLogger.LogSetterError(ex, this, value);
					throw;
				}
			}
		}

		/// <summary>
		/// Propriedade numerdoc origem (Tela transformação)
		/// </summary>
		private int numeroDocOrigem {
			// The getter reads numeroOrigem.
			get {
				try {
					return numeroOrigem;
				}
				catch (Exception ex) {
					ExceptionLogger.LogGetterError(ex, this);
					throw;
				}
			}
			// The setter stores the value in numeroOrigem and logs failures with that value.
			set {
				try {
					this.numeroOrigem = value;
				}
				catch (Exception ex) {
					ExceptionLogger.LogSetterError(ex, this, value);
					throw;
				}
			}
		}

		#endregion
	}
}
