/*
 * Handles the referenced-document side of the invoice form: removing and editing the references
 * shown in two grids, exporting the invoice XML, and moving focus during validation. Each edit
 * follows the same path: check the form state and row count, ask the user through a confirmation
 * or dialog, then open a fresh NHibernate session and transaction to merge or save. After a
 * commit, ResetCurrentItem on bsDados refreshes the bound controls. Most handlers read the invoice
 * from bsDados.Current, the binding source shared with the rest of the partial class. A failed
 * commit is rolled back and its message shown rather than rethrown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Gestor.Controles;
using Gestor.Controllers;
using Gestor.Interfaces;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate;
using Singletons;

namespace Gestor
{
    public partial class frmNotaFiscal : JanelaPadrao
    {
        /// <summary>
        /// Deletes the selected reference only when all of these hold: the key is Delete, the form
        /// is not in the Visualizando state, the grid has rows, and the user answers Yes.
        /// </summary>
        private void HandleKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                if (SituacaoAtual != Situacao.Visualizando)
                {
                    if (gridReferences.RowCount > 0)
                    {
                        if (MessageBox.Show(StringTable.GetString(305290), StringTable.GetString(8233),
                            System.Windows.Forms.MessageBoxButtons.YesNo, 
                            System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Takes the first selected row; the as-cast yields null for a row that
                            // is not a NotaFiscalReferenciada, and the null check below then skips
                            // the delete.
                            Modelos.NotaFiscalReferenciada x = gridReferences.GetRow(gridReferences.GetSelectedRows()[0]) as Modelos.NotaFiscalReferenciada;
                            if (x != null)
                            {
                                ISession ce = FabricaDeConexao.AbrirSessao();
                                ITransaction tx = ce.BeginTransaction();
                                try
                                {
                                    Modelos.NotaFiscal nf = bsDados.Current as Modelos.NotaFiscal;
                                    // The reference is removed from the invoice's in-memory
                                    // collection first, so the merge below carries the shortened
                                    // list.
                                    bool retLinkBanco = nf.NotasReferenciadas.Remove(x);
                                    // Merge copies the invoice's current state onto the instance
                                    // tracked by this newly opened session, so the commit flushes
                                    // the collection change.
                                    object merged = ce.Merge(nf);
                                    tx.Commit();
                                    // ResetCurrentItem makes the binding source raise a change for
                                    // the current invoice, so the grids and editors bound to it
                                    // redraw without the removed row.
                                    bsDados.ResetCurrentItem();
                                }
                                catch (Exception ex)
                                {
                                    // Rollback is called only when the transaction has not already
                                    // been rolled back. The reference is put back on the in-memory
                                    // invoice and the user is shown the error.
                                    if (!tx.WasRolledBack)
                                    {
                                        tx.Rollback();
                                    }
                                    // The catch re-reads bsDados.Current because nf is scoped to
                                    // the try block; the Contains check keeps the reference from
                                    // being added twice.
                                    var nfAtual = bsDados.Current as Modelos.NotaFiscal;
                                    if (nfAtual != null && !nfAtual.NotasReferenciadas.Contains(x))
                                    {
                                        nfAtual.NotasReferenciadas.Add(x);
                                        bsDados.ResetCurrentItem();
                                    }
                                    MessageBox.Show(ex.Message, StringTable.GetString(303518),
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                
                            }
                        }
                    }
                }
            }
        }
    
        private void HandlePaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }
        /// <summary>
        /// Edits a producer reference in a modal dialog and persists it only when the dialog
        /// returns Yes; any other result discards nothing and saves nothing.
        /// </summary>
        private void OpenProducerReference(object sender, EventArgs e)
        {
            if (SituacaoAtual != Situacao.Visualizando)
            {
                if (gridProducers.RowCount > 0)
                {
                    var referenciada = gridProducers.GetRow(gridProducers.GetSelectedRows()[0]) as Modelos.NotaFiscalReferenciada;
                    using (var frmNFref = new frmNotaFiscalRefProdutor(referenciada))
                    {
                        if (frmNFref.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                        {
                            ISession ce = FabricaDeConexao.AbrirSessao();
                            ITransaction tx = ce.BeginTransaction();
                            try
                            {
                                // SaveOrUpdate inserts the reference if it is new to the session's
                                // mapping and updates it otherwise, in the session opened just
                                // above.
                                ce.SaveOrUpdate(referenciada);
                                tx.Commit();
                                bsDados.ResetCurrentItem();
                            }
                            catch (Exception ex)
                            {
                                // A failed save is rolled back and the user is shown the error, but the
                                // edits made in the dialog stay on the in-memory object.
                                if (!tx.WasRolledBack)
                                {
                                    tx.Rollback();
                                }
                                MessageBox.Show(ex.Message, StringTable.GetString(303518),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same flow as OpenProducerReference, but for the reference grid and its own dialog;
        /// blocked in the Visualizando state and when the grid is empty.
        /// </summary>
        private void OpenNfReference(object sender, EventArgs e)
        {
            if (SituacaoAtual != Situacao.Visualizando)
            {
                if (gridReferences.RowCount > 0)
                {
                    Modelos.NotaFiscalReferenciada x = gridReferences.GetRow(gridReferences.GetSelectedRows()[0]) as Modelos.NotaFiscalReferenciada;
                    using (frmNotaFiscalRefNF frmRefNF = new frmNotaFiscalRefNF(x))
                    {
                        if (frmRefNF.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                        {
                            ISession ce = FabricaDeConexao.AbrirSessao();
                            ITransaction tx = ce.BeginTransaction();
                            try
                            {
                                object retorno = bsDados.Current;
                                ce.SaveOrUpdate(x);
                                tx.Commit();
                                bsDados.ResetCurrentItem();
                            }
                            catch (Exception ex)
                            {
                                if (!tx.WasRolledBack)
                                {
                                    tx.Rollback();
                                }
                                MessageBox.Show(ex.Message, StringTable.GetString(303518),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Writes the invoice's XML to a file the user picks, with the access key as the suggested
        /// file name.
        /// </summary>
        private void ExportXml(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var nf = bsDados.Current as Modelos.NotaFiscal;
            if (nf != null)
            {
                using (System.Windows.Forms.SaveFileDialog xmlSFile = new System.Windows.Forms.SaveFileDialog())
                {
                    xmlSFile.Filter = StringTable.GetString(60773);
                    xmlSFile.FileName = nf.ChaveNFe;
                    if (xmlSFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        string xml = "";
                        // The XML stored on the invoice wins; only when it is null or empty is the
                        // first NotaFiscalXML row for the same invoice Id with a non-null
                        // XMLAutorizacao used instead.
                        if (string.IsNullOrEmpty(nf.XML))
                        {
                            var nfXML = ObterSessao().QueryOver<NotaFiscalXML>()
                                .Where(x => x.NotaFiscal.Id == nf.Id)
                                .Where(x => x.XMLAutorizacao != null)
                                .Take(1)
                                .SingleOrDefault();
                            if (nfXML != null)
                            {
                                xml = nfXML.XMLAutorizacao;
                            }
                        }
                        else
                        {
                            xml = nf.XML;
                        }
                        // If neither source gave text, a message is shown and no file is written;
                        // for example, an invoice with empty XML and no matching row stops here.
                        if (string.IsNullOrEmpty(xml))
                        {
                            MessageBox.Show(StringTable.GetString(305367));
                            return;
                        }
                        // WriteAllText creates the file or overwrites an existing one with the
                        // chosen name.
                        File.WriteAllText(xmlSFile.FileName, xml);
                    }
                }
            }
        }
        /// <summary>
        /// Reload delegates entirely to SelecionarCliente.
        /// </summary>
        private void ReloadGrids(object sender, EventArgs e)
        {
            SelecionarCliente();
        }
        /// <summary>
        /// Returns the first control, in argument order, whose Text is null or empty, or null when
        /// every control has text or none are passed. With textEdit02 filled and textEdit04 empty,
        /// textEdit04 is returned.
        /// </summary>
        private Control FirstEnabledControl(params Control[] controls)
        {
            foreach (var control in controls)
            {
                if (string.IsNullOrEmpty(control.Text))
                {
                    return control;
                }
            }
            return null;
        }
        /// <summary>
        /// Focuses the first empty required field. Only when all are filled and the invoice has no
        /// items does it focus the search button and start product selection. With items present,
        /// or with no current invoice, nothing changes.
        /// </summary>
        private void ValidateFields()
        {
            Control focused = FirstEnabledControl(textEdit02, textEdit04,
                textEdit05, textEdit27, textEdit06, textEdit07,
                cmbType, lookUpReference);
            var nf = bsDados.Current as Modelos.NotaFiscal;
            if (focused != null)
            {
                ActiveControl = focused;
            }
            else if (nf != null)
            {
                if (nf.Items.Count == 0)
                {
                    ActiveControl = btnSearch;
                    SelectProduct();
                }
            }
        }
        /// <summary>
        /// Loads the invoice's holder into a frmCorrentista configured by IntConstants flags, then
        /// saves the invoice with another flag. A missing holder is turned into an exception so it
        /// reaches the same message box as errors from loading or saving.
        /// </summary>
        private void OpenHolderForm(object sender, EventArgs e)
        {
            try
            {
                var nf = bsDados.Current as Modelos.NotaFiscal;
                if (nf != null)
                {
                    if (nf.Correntista != null)
                    {
                        frmCorrentista frm = new frmCorrentista();
                        frm.ModoConsulta = IntConstants.GetIndex(201012) != 0;
                        frm.Carregar(nf.Correntista, IntConstants.GetIndex(201016) != 0);
                        SaveNotaFiscal(IntConstants.GetIndex(201020) != 0);
                    }
                    else
                    {
                        throw new Exception(StringTable.GetString(305404));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.GetString(303518),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
