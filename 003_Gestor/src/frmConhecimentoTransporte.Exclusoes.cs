/*
 * Removes child records (documents, drivers, components) from the transport document bound as
 * bsDados.Current, recalculates its approximate tax value and validates insurance grid rows. Each
 * method reads bsDados.Current, changes its lists or values, then calls bsDados.EndEdit to push
 * the change to the binding. Driver and component removal run inside a transaction on the shared
 * session: remove, Merge, Commit, or roll back and show the message. Every method passes its
 * parameters and locals to ExceptionHandler and rethrows.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NHibernate.Criterion;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Gestor {
    public partial class frmConhecimentoTransporte : Gestor.Padrao.JanelaPadrao {
        #region Eventos

        /// <summary>
        /// Handles Delete on the documents grid, only when the current record is not Autorizada and
        /// the form is not in Navegador mode. Otherwise the key passes through untouched.
        /// </summary>
        private void HandleDocumentoKeyDown(object obj, KeyEventArgs e) {
            GridView view = null;
            Gestor.Modelos.ConhecimentoTransporte item = null;
            Gestor.Modelos.ConhecimentoTransporteDocumento documento = null;
            try {
                view = (obj as GridControl).FocusedView as GridView;
                item = bsDados.Current as Gestor.Modelos.ConhecimentoTransporte;
                if (e.KeyCode == Keys.Delete && item != null) {
                    if (item.Status != Gestor.Enums.StatusNotaFiscalEnum.Autorizada && SituacaoAtual != Gestor.Enums.SituacaoNavegadorEnum.Navegador) {
                        bsDados.EndEdit();
                        var selecionado = view.GetFocusedRow() as Gestor.Modelos.ConhecimentoTransporteDocumento;
                        // With no focused document the prompt shows "???". Answering Yes still
                        // deletes the grid's selected rows, but the model list is left alone.
                        if (MessageBox.Show(string.Format(@"Deseja realmente excluir DOCUMENTO {0}?", selecionado == null ? "???" : string.Concat("Nota ", selecionado.Numero, " / ", selecionado.Serie)), "Excluir documento", MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes) {
                            if (selecionado != null) {
                                // Single throws when no document, or more than one, equals the
                                // focused row, so the error goes to the catch below and is
                                // rethrown.
                                documento = item.ListaDocumentos.Single(p => Equals(p, selecionado));

                                if (documento != null)
                                    item.ListaDocumentos.Remove(documento);
                            }

                            // Removes the row from the view as well as from ListaDocumentos. The
                            // refresh below then redraws the grid from the updated list.
                            view.DeleteSelectedRows();
                            // Marks the key handled and suppresses it, so the grid does not run
                            // its own Delete handling after this one.
                            e.Handled = e.SuppressKeyPress = true;
                            bsDados.EndEdit();
                            DocumentsGrid.RefreshDataSource();
                            RefreshButtonStates();
                        }
                    }
                }
            } catch (Exception ex) {
                ex.ExceptionHandler(this, obj, e, view, item, documento);
                throw;
            }
        }

        /// <summary>
        /// Stores e as the tax value first. When e is zero, only the info text changes, to "Valor
        /// do serviço alterado: 0.00" (formatted per the current culture). Any other value is
        /// replaced by the estimate below when a classification is found. If none is found,
        /// ValorTributos keeps e and InformacaoTributos stays unchanged.
        /// </summary>
        private void RecalculateTaxes(decimal e) {
            Gestor.Modelos.ConhecimentoTransporte ctes = null;
            Gestor.Modelos.TaxClassification tb = null;
            decimal cc = default(decimal), cd = default(decimal), ce = default(decimal);
            try {
                ctes = bsDados.Current as Gestor.Modelos.ConhecimentoTransporte;
                if (ctes != null) {
                    ctes.ValorTributos = e;
                    if (e == decimal.Zero) ctes.InformacaoTributos = string.Concat("Valor do serviço alterado: ", e.ToString("N2"));
                    else {
                        // Opens a new session and takes the first classification whose Descricao
                        // contains TransporteTerceiro anywhere.
                        tb = SessionFactory.OpenSession().CreateCriteria<Gestor.Modelos.TaxClassification>().Add(Restrictions.Like(nameof(Gestor.Modelos.TaxClassification.Descricao), Gestor.Modelos.TaxClassification.TransporteTerceiro, MatchMode.Anywhere)).List<Gestor.Modelos.TaxClassification>().FirstOrDefault();
                        if (tb != null) {
                            // Each rate is a percentage of the service value. For example, a
                            // service of 1000 with rates 4.5, 12 and 0 gives 45 + 120 + 0 = 165,
                            // shown as "Valor aproximado dos tributos: 165.00".
                            var aliqNacional = ctes.ValorPrestacaoServico / 100 * tb.ImpostosFederais;
                            cc = ctes.ValorPrestacaoServico / 100 * tb.ImpostosEstaduais;
                            cd = ctes.ValorPrestacaoServico / 100 * tb.ImpostosMunicipais;
                            ce = aliqNacional + cc + cd;
                            ctes.ValorTributos = ce;
                            ctes.InformacaoTributos = string.Format("Valor aproximado dos tributos: {0:N2}", ce);
                        }
                    }
                    bsDados.EndEdit();
                }
            } catch (Exception ex) {
                ex.ExceptionHandler(this, e, ctes, tb, cc, cd, ce);
                throw;
            }
        }
        #endregion
        #region Métodos
        /// <summary>
        /// The inner catch handles failures after the transaction starts, including Single finding
        /// no match or a null current record. It rolls back and shows the message without
        /// rethrowing. Only a failure while beginning the transaction reaches the outer handler.
        /// </summary>
        private void RemoveMotorista(Gestor.Modelos.ConhecimentoTransporteMotorista motorista) {
            NHibernate.ITransaction tr = null;
            Gestor.Modelos.ConhecimentoTransporte ctes = null;
            Gestor.Modelos.ConhecimentoTransporteMotorista ctem = null;
            try {
                tr = SessionFactory.GetSession().BeginTransaction();
                try {
                    ctes = bsDados.Current as Gestor.Modelos.ConhecimentoTransporte;
                    ctem = ctes.Motoristas.Single(p => Equals(p, motorista));
                    if (ctem != null)
                        ctes.Motoristas.Remove(ctem);
                    // Merge applies the edited document's state to the session, and Commit writes
                    // the removed driver. EndEdit runs only after a successful commit.
                    SessionFactory.GetSession().Merge(ctes);
                    tr.Commit();
                    bsDados.EndEdit();
                } catch (Exception ex) {
                    // Skips Rollback when the transaction was already rolled back, so a second
                    // rollback cannot be attempted.
                    if (!tr.WasRolledBack)
                        tr.Rollback();

                    MessageBox.Show(ex.Message, @"Inclusão", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            } catch (Exception ex) {
                ex.ExceptionHandler(this, motorista, tr, ctes, ctem);
                throw;
            }
        }

        /// <summary>
        /// Same transaction flow as RemoveMotorista, applied to the Componentes list. The same
        /// rollback and message handling applies on failure.
        /// </summary>
        private void RemoveComponente(Gestor.Modelos.ConhecimentoTransporteComponente componente) {
            NHibernate.ITransaction tr = null;
            Gestor.Modelos.ConhecimentoTransporte ctes = null;
            Gestor.Modelos.ConhecimentoTransporteComponente ctec = null;
            try {
                tr = SessionFactory.GetSession().BeginTransaction();
                try {
                    ctes = bsDados.Current as Gestor.Modelos.ConhecimentoTransporte;
                    ctec = ctes.Componentes.Single(p => Equals(p, componente));
                    if (ctec != null) {
                        var isRemoved = ctes.Componentes.Remove(ctec);
                    }
                    SessionFactory.GetSession().Merge(ctes);
                    tr.Commit();
                    bsDados.EndEdit();
                } catch (Exception ex) {
                    if (!tr.WasRolledBack)
                        tr.Rollback();

                    var dr = MessageBox.Show(ex.Message, @"Inclusão", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            } catch (Exception ex) {
                ex.ExceptionHandler(this, componente, tr, ctes, ctec);
                throw;
            }
        }

        #endregion
        #region Eventos Personalizados
        /// <summary>
        /// Rejects an insurance row whose Responsavel is null or empty. It sets ErrorText and Valid
        /// = false, which the grid reports through HandleInvalidRow. Rows of other types pass
        /// unchecked.
        /// </summary>
        private void ValidateSeguroRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e) {
            Gestor.Modelos.ConhecimentoTransporteSeguro i = null;
            try {
                i = e.Row as Gestor.Modelos.ConhecimentoTransporteSeguro;
                if (i != null) {
                    if (string.IsNullOrEmpty(i.Responsavel)) {
                        e.ErrorText = @"Apolice responsavel não informado.";
                        e.Valid = false;
                        return;
                    }
                    // Reached only for a valid insurance row. It sets the form's Enabled property
                    // to true.
                    Enabled = true;
                }
            } catch (Exception ex) {
                ex.ExceptionHandler(this, sender, e, i);
                throw;
            }
        }

        /// <summary>
        /// NoAction stops the grid from showing its own error dialog, so the user sees only this
        /// warning with the validation text.
        /// </summary>
        private void HandleInvalidRow(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e) {
            try {
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
                var dr = MessageBox.Show(e.ErrorText, @"Alerta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            } catch (Exception ex) {
                ex.ExceptionHandler(this, sender, e);
                throw;
            }
        }


        /// <summary>
        /// The body is empty, so raising the event has no effect.
        /// </summary>
        private void EmptyHandlerOne(object sender, EventArgs e) {
            try {
            } catch (Exception ex) {
                ex.ExceptionHandler(this, sender, e);
                throw;
            }
        }

        private void EmptyHandlerTwo(object sender, EventArgs e) {
            try {
            } catch (Exception ex) {
                ex.ExceptionHandler(this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Like the two handlers above, the body is empty and the catch can never run.
        /// </summary>
        private void EmptyHandlerThree(object sender, EventArgs e) {
            try {
            } catch (Exception ex) {
                ex.ExceptionHandler(this, sender, e);
                throw;
            }
        }
        #endregion
    }
}
