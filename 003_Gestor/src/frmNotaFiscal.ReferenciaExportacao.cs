/*
 * Backs the invoice form's actions for importing an invoice from an XML file, cloning a record,
 * adding and deleting export references on the current invoice, entering edit mode, showing and
 * hiding two grid columns, and filtering the city lookup. The current invoice is always read from
 * bsDados.Current. Writes to the database each open their own NHibernate session and transaction.
 * Each method wraps its body in a try/catch that passes the exception, plus whatever context it
 * has gathered, to ControleExcecoes.Instancia.TratarExcecao. It then rethrows with "throw;", which
 * keeps the original stack trace.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Classes;
using Gestor.Modelos;
using Gestor.Padrao;
using NFe.Classes;
using NFe.Servicos;
using NHibernate;
using NHibernate.Linq;

namespace Gestor
{
    public partial class frmNotaFiscal : JanelaPadrao
    {
        /// <summary>
        /// Asks for a file and converts it with ConverterXmlParaNotaFiscal. Only a non-null result
        /// is passed to SaveNotaFiscalFromXml, so a cancelled dialog or a null conversion leaves
        /// the form unchanged.
        /// </summary>
        private void ImportXmlClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenFileDialog openFileDialog = null;
            XmlNotaFiscal notaFiscal = null;
            try
            {
                openFileDialog = new OpenFileDialog();
                if (openFileDialog.ShowDialog().Equals(DialogResult.OK))
                {
                    notaFiscal = NotaFiscalUtilidade.Instancia.ConverterXmlParaNotaFiscal(openFileDialog.FileName, false, true, true);
                    if (notaFiscal != null)
                    {
                        SaveNotaFiscalFromXml(notaFiscal);
                    }
                }                
            }
            catch (Exception ex)
            {
                // The dialog and parsed invoice go to the handler as context; either may still be
                // null if the failure came before it was set.
                ControleExcecoes.Instancia.TratarExcecao(ex, this, sender, e, openFileDialog, notaFiscal);
                throw;
            }            
        }

        #region JanelaPadrao Overrides

        /// <summary>
        /// Runs the base clone first, then makes the bound controls show the new record.
        /// </summary>
        public override void ClonarRegistro(bool exibirAlerta = true)
        {
            try
            {
                base.ClonarRegistro(exibirAlerta);
                // ResetBindings(false) tells bound controls to reread the values without treating
                // the list's schema as changed.
                bsDados.ResetBindings(false);
                // Each detail grid is refreshed on its own so it shows the child lists of the
                // cloned record.
                gridControl02.RefreshDataSource();
                detailsGrid.RefreshDataSource();
                gridControl03.RefreshDataSource();
                gridControl04.RefreshDataSource();
            }
            catch (Exception ex)
            {
                ControleExcecoes.Instancia.TratarExcecao(ex, this, exibirAlerta);
                throw;
            }
        }
        
        #endregion  

        #region Eventos de Código 

        /// <summary>
        /// Opens the session and transaction before the dialog, so one transaction covers the whole
        /// add. On OK, the reference returned by the dialog is added to the invoice, both objects
        /// are saved, gridControl08 is refreshed and the transaction is committed.
        /// </summary>
        private void ExportReferencesClick(object sender, EventArgs e)
        {
            Gestor.Modelos.NotaFiscal notaFiscal = null;
            ISession session = null;
            ITransaction transacao = null;
            frmNotaFiscalRefExportacao frmNotaFiscalReferenciaExportacao = null;
            NotaFiscalReferenciadaExportacao nfrea = null;
            try
            {
                notaFiscal = bsDados.Current as Gestor.Modelos.NotaFiscal;
                session = SessionFactory.GetSession();
                transacao = session.BeginTransaction();
                try
                {
                    if (notaFiscal != null)
                    {
                        // An invoice with Id 0 is validated first. If Validar throws, the dialog
                        // never opens and the inner catch shows the error.
                        if (notaFiscal.Id == 0)
                        {
                            notaFiscal.Validar(false, false, false);
                        }

                        using (frmNotaFiscalReferenciaExportacao = new frmNotaFiscalRefExportacao())
                        {
                            frmNotaFiscalReferenciaExportacao.NFe = notaFiscal;
                            if (frmNotaFiscalReferenciaExportacao.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                nfrea = frmNotaFiscalReferenciaExportacao.NFeDocRefExportacao;
                                // The reference joins the collection before the saves, so the
                                // inner catch can take it out again if Save or Commit throws.
                                notaFiscal.DocumentoRerenciadosExportacao.Add(nfrea);
                                session.Save(nfrea);
                                session.Save(notaFiscal);
                                gridControl08.RefreshDataSource();
                                transacao.Commit();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failures inside the dialog and save flow are rolled back, the unsaved
                    // reference is taken off the invoice, and the error is shown to the user here
                    // and does not reach the outer handler. Only errors from reading the current
                    // record or opening the session or transaction go on to TratarExcecao.
                    if (!transacao.WasCommitted)
                    {
                        // Remove returns true only when the reference was in the list, so the grid
                        // is refreshed only when something changed. If Save throws after OK, nfrea
                        // is in the list and is removed. If Validar throws, nfrea is still null
                        // and the list is left alone.
                        transacao.Rollback();
                        if (nfrea != null && notaFiscal.DocumentoRerenciadosExportacao.Remove(nfrea))
                            gridControl08.RefreshDataSource();
                    }
                    // Shows the exception's message with the Mensagens.ATENCAO caption.
                    System.Windows.Forms.DialogResult pergunta = MessageBox.Show(ex.Message, Mensagens.ATENCAO, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                ControleExcecoes.Instancia.TratarExcecao(ex, this, sender, e, notaFiscal, session, transacao, frmNotaFiscalReferenciaExportacao, nfrea);
                throw;
            }
        }

        /// <summary>
        /// Deletes one export reference, and only if every check passes: the key is Delete, the
        /// navigator is not in Navegador, gridView14 has rows, the current invoice has status
        /// NaoEnviada, and the user confirms. Any check that fails ends the method with no change.
        /// </summary>
        private void OnKeyDownRemoveReference(object sender, KeyEventArgs e)
        {
            Modelos.NotaFiscal notaFiscal = null;
            Modelos.NotaFiscalReferenciadaExportacao notaFiscalReferenciadaExportacao = null;
            ISession session = null;
            ITransaction transacao = null;
            Modelos.NotaFiscal nfeAnuladaRectificada = null;
            try
            {
                notaFiscal = bsDados.Current as Gestor.Modelos.NotaFiscal;
                if(e.KeyCode == Keys.Delete && SituacaoAtual != Enums.SituacaoNavegadorEnum.Navegador)
                {
                    if(gridView14.RowCount > 0)
                    {
                        if (notaFiscal != null && notaFiscal.Status == Enums.StatusNotaFiscalEnum.NaoEnviada)
                        {
                            if(MessageBox.Show(Mensagens.DesejaExcluirRegistro, Mensagens.Pergunta, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // Only the first selected row is taken, even when several rows are
                                // selected.
                                notaFiscalReferenciadaExportacao = gridView14.GetRow(gridView14.GetSelectedRows()[0]) as Gestor.Modelos.NotaFiscalReferenciadaExportacao;
                                if(notaFiscalReferenciadaExportacao != null)
                                {
                                    session = SessionFactory.GetSession();
                                    transacao = session.BeginTransaction();
                                    try
                                    {
                                        // The invoice whose collection is edited is
                                        // bsDados.Current at the moment of the delete.
                                        nfeAnuladaRectificada = bsDados.Current as Gestor.Modelos.NotaFiscal;
                                        // The row is deleted in the session and also removed from
                                        // the invoice's in-memory collection, so the updated
                                        // invoice matches what was deleted.
                                        session.Delete(notaFiscalReferenciadaExportacao);
                                        bool foiApagada = nfeAnuladaRectificada.DocumentoRerenciadosExportacao.Remove(notaFiscalReferenciadaExportacao);
                                        session.Update(nfeAnuladaRectificada);
                                        transacao.Commit();
                                        // ResetCurrentItem makes controls bound to the current
                                        // invoice reread it after the commit.
                                        bsDados.ResetCurrentItem();
                                    }
                                    catch (Exception)
                                    {
                                        // Failures here are rolled back and go no further: neither
                                        // a message box nor TratarExcecao sees them.
                                        if (!transacao.WasCommitted)
                                            transacao.Rollback();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ControleExcecoes.Instancia.TratarExcecao(ex, this, sender, e, notaFiscal, notaFiscalReferenciadaExportacao, session, transacao, nfeAnuladaRectificada);
                throw;
            }
        }

        /// <summary>
        /// Acts only for a current invoice with status NaoEnviada; any other status, or no current
        /// record, does nothing. It sets cancelamentoPendente, calls Editar, then puts the
        /// navigator into Incluir, in that order.
        /// </summary>
        private void ToggleEditModeClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Gestor.Modelos.NotaFiscal notaFiscal = null;
            try
            {
                notaFiscal = bsDados.Current as Gestor.Modelos.NotaFiscal;

                if (notaFiscal != null)
                {
                    if (notaFiscal.Status == Gestor.Enums.StatusNotaFiscalEnum.NaoEnviada)
                    {
                        cancelamentoPendente = true;
                        Editar();
                        AlterarSituacaoNavegacao(Enums.SituacaoNavegadorEnum.Incluir);
                    }
                }
            }
            catch (Exception ex)
            {
                ControleExcecoes.Instancia.TratarExcecao(ex, this, sender, e, notaFiscal);
                throw;
            }
        }

        /// <summary>
        /// Validates the installment when the row object is a NotaFiscalFatura. It then refreshes
        /// gridImpostos for any row. If the validation throws, the refresh is skipped and the
        /// exception goes to the handler.
        /// </summary>
        private void OnInvoiceRowObject(object sender, RowObjectEventArgs e)
        {
            Gestor.Modelos.NotaFiscalFatura notaFiscalFatura = null;
            try
            {
                notaFiscalFatura = e.Row as Gestor.Modelos.NotaFiscalFatura;
                if (notaFiscalFatura != null)
                {
                    notaFiscalFatura.ValidarEmitirOuReemitirParcela();
                }
                gridImpostos.RefreshData();
            }
            catch (Exception ex)
            {
                ControleExcecoes.Instancia.TratarExcecao(ex, this, sender, e, notaFiscalFatura);
                throw;
            }
        }

        /// <summary>
        /// Makes firstColumn and gridColumn74 visible as the popup edit form is about to show. The
        /// two handlers below hide them again.
        /// </summary>
        private void OnShowingPopupEditForm(object sender, ShowingPopupEditFormEventArgs e)
        {
            try
            {
                firstColumn.Visible = true;
                gridColumn74.Visible = true;
            }
            catch(Exception ex)
            {
                ControleExcecoes.Instancia.TratarExcecao(ex, this, sender, e);
                throw;
            }
        }
        
        /// <summary>
        /// Hides the two columns shown for the popup edit form.
        /// </summary>
        private void OnGridEnterState(object sender, EventArgs e)
        {
            try
            {
                firstColumn.Visible = false;
                gridColumn74.Visible = false;
            }
            catch(Exception ex)
            {
                ControleExcecoes.Instancia.TratarExcecao(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Hides the two columns once the edit form has been prepared, so they are visible only
        /// while the form is being shown.
        /// </summary>
        private void OnEditFormPrepared(object sender, EditFormPreparedEventArgs e)
        {
            try
            {
                firstColumn.Visible = false;
                gridColumn74.Visible = false;
            }
            catch(Exception ex)
            {
                ControleExcecoes.Instancia.TratarExcecao(ex, this, sender, e);
                throw;
            }
        }

        private void OnFormClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                ControleExcecoes.Instancia.TratarExcecao(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Cancels any change to a null value and shows a message, so the editor cannot be cleared;
        /// any non-null value is accepted.
        /// </summary>
        private void OnCityChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                if (e.NewValue == null)
                {
                    XtraMessageBox.Show(Mensagens.InformarMinimoUmaAlternativa);
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                ControleExcecoes.Instancia.TratarExcecao(ex, this, sender, e);
                throw;
            }
        }

        private void OnFormLoaded2(object sender, EventArgs e)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                ControleExcecoes.Instancia.TratarExcecao(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Loads into the city lookup the Cidade rows whose UF equals comboBoxEdit11's text. Blank
        /// or whitespace text leaves the previous data source in place.
        /// </summary>
        private void PopulateCities(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(comboBoxEdit11.Text))
                {
                    RepositoryItemSearchLookUpEdit searchLookup = citySearchLookUp.Properties;
                    var query = SessionFactory.GetSession().QueryOver<Cidade>();
                    // The filter is built by hand as x => x.UF == text. For the text "XY", the
                    // query becomes Where(x => x.UF == "XY").
                    var param = Expression.Parameter(typeof(Cidade), "x");
                    // Expression.Property looks up "UF" by name at runtime; it throws if Cidade
                    // has no such property, and Expression.Equal throws if its type does not match
                    // the string constant.
                    var property = Expression.Property(param, "UF");
                    var constant = Expression.Constant(comboBoxEdit11.Text);
                    var equal = Expression.Equal(property, constant);
                    var lambdaExpression = Expression.Lambda<Func<Cidade, bool>>(equal, param);

                    searchLookup.DataSource = query.Where(lambdaExpression).List<Cidade>();
                }
            }
            catch (Exception ex)
            {
                ControleExcecoes.Instancia.TratarExcecao(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Disposes the form's components only when disposing is true, meaning Dispose was called
        /// from code rather than from the finalizer. The base Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                ControleExcecoes.Instancia.TratarExcecao(ex, this, disposing);
                throw;
            }
        }        

        #endregion
    }
}
