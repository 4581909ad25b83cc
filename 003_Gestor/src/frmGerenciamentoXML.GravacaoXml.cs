/*
 * Part of the XML management form that lists pending invoice returns in a DevExpress grid, colors
 * each row by its status text, and for a chosen return either stores its authorization XML or
 * cancels the invoice. SaveInvoiceXml loads the invoice through NHibernate and takes the XML from
 * a saved file or from BuildNFeXml, which queries the service through SuperNF. It persists the XML
 * only when it holds a protNFe element. ReleaseInvoice marks an invoice cancelled and can first
 * reverse its stock and call the cancellation service. Both report their outcome by writing
 * StatusRetorno on the return row, and each method logs unexpected exceptions with its local state
 * and rethrows.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Gestor.Interfaces;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate;
using Singletons;
using SuperNF;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Collections;

namespace Gestor
{
    public partial class frmGerenciamentoXML : JanelaSemDados
    {
        /// <summary>
        /// Binds the grid to pendingReturns, or with checkSelectAll ticked to a new list holding
        /// only returns whose StatusRetorno contains the offline-contingency text; that list is a
        /// snapshot, so later changes to pendingReturns need another call.
        /// </summary>
        private void RefreshGrid()
        {
            int rowCount = 0;
            try
            {
                if (checkSelectAll.Checked)
                {
                    gridControl.DataSource = pendingReturns.Where(x => x.StatusRetorno.Contains("Emitida em Contingência - OFF-LINE")).ToList();
                }
                else
                {
                    gridControl.DataSource = pendingReturns;
                }

                // The label shows the count of the full pendingReturns list, whichever source was
                // bound above.
                rowCount = pendingReturns.Count;
                lblStatus.Text = rowCount.ToString();
            }
            catch (Exception ex)
            {
                // rowCount is still zero in the log when the failure came before the count was
                // taken.
                ExceptionLogger.LogSetterError(ex, this, rowCount);
                throw;
            }
        }
        /// <summary>
        /// RowStyle handler; a row keeps its default appearance when the cell is null or its text
        /// matches none of the checks below.
        /// </summary>
        private void ApplyRowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            object statusRetorno = null;
            string status = null;

            try
            {
                statusRetorno = gridView.GetRowCellValue(e.RowHandle, columnFile);

                if (statusRetorno != null)
                {
                    status = Convert.ToString(statusRetorno);

                    // Checks are case-sensitive substring matches run in this order, and the first
                    // match wins, so a text containing both "Autorizado" and "Cancelada" turns
                    // dark green.
                    if (status.Contains("Autorizado"))
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                        return;
                    }
                    else if (status.Contains("Cancelada"))
                    {
                        e.Appearance.BackColor = Color.OrangeRed;
                        return;
                    }
                    else if (status.Contains("Rejeicao"))
                    {
                        e.Appearance.BackColor = Color.DarkGray;
                        return;
                    }
                    else if (status.Contains("Denegada"))
                    {
                        e.Appearance.BackColor = Color.DarkOrange;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogRowStyleError(ex, this, sender, e, statusRetorno, status);
                throw;
            }
        }

        /// <summary>
        /// Queries the service for the invoice, copies the result into the entity and returns the
        /// message text built from it; callers turn a thrown exception into row status.
        /// </summary>
        private string BuildNFeXml(NotaFiscal notaFiscal)
        {
            SuperNF.NFe objNFe = null;
            string statusRetornoProcessamento = null;

            try
            {
                // The object comes configured (certificate, UF, environment) from
                // montarObjetoRetornoStatudNFe; SuperNF.NFe has no progress event.
                objNFe = Helpers.Arquivos.NotaFiscal.montarObjetoRetornoStatudNFe(notaFiscal);
                // Model and series come from the entity before the status query runs.
                objNFe.Ide.modelo = Convert.ToInt32(notaFiscal.Modelo);
                objNFe.Ide.serie = Convert.ToInt32(notaFiscal.Serie.Serie);

                // Invoices issued before 31 Dec 2009 get TipoEmissao "1". This changes the entity
                // itself, which SaveInvoiceXml may later save.
                if (notaFiscal.DataEmissao < new DateTime(2009, 12, 31))
                {
                    notaFiscal.TipoEmissao = "1";
                }

                statusRetornoProcessamento = objNFe.StatusServico().xMotivo;

                // A reason shorter than seven characters counts as a failed query; a
                // five-character reason, for example, is thrown with that text appended.
                if (statusRetornoProcessamento.Length < 7)
                {
                    throw new Exception("Erro ao Consultar o NFE: " + statusRetornoProcessamento);
                }

                // The message returned next is read from the entity after this copy, not from
                // objNFe directly.
                Helpers.Arquivos.NotaFiscal.transferirObjetoParaNotaFiscal(notaFiscal, objNFe);

                return Helpers.Arquivos.NotaFiscal.obterMensagemRetornoConsultaStatusNFe(notaFiscal);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, notaFiscal, objNFe, statusRetornoProcessamento);
                throw;
            }
        }
        /// <summary>
        /// Stores the authorization XML of one pending return and its invoice in a single
        /// transaction, reporting the result in the row's StatusRetorno.
        /// </summary>
        private void SaveInvoiceXml(RetornoEnvioNFePendente retornoEnvioNFePendente, bool atualizarSefaz = true)
        {
            ISession session = null;
            NotaFiscal notaFiscal = null;
            string retornoConsulta = null;

            string mensagem = null, nomeArquivo = null, aux = null;
            DateTime originalDate = default(DateTime);
            ITransaction tx = null;
            NotaFiscalXML notaFiscalXML = null;
            Exception innerException = null;

            try
            {
                session = NHibernateHelper.OpenSession();

                #region step1
                try
                {
                    SetWait("Modificando a Nota / ID: " + retornoEnvioNFePendente);

                    // NHibernate's Get returns null for an unknown id; the property access below
                    // then throws, and the catch turns that into the row's status text.
                    notaFiscal = session.Get<NotaFiscal>(Convert.ToInt32(retornoEnvioNFePendente.Codigo));

                    // An empty access key stops here, because both file paths below are built from
                    // it.
                    if (string.IsNullOrEmpty(notaFiscal.ChaveAcesso))
                    {
                        throw new Exception("Esta nota já está com statusRetorno igual a emitida, portanto nao pode ser alterada manualmente: " + Convert.ToString(notaFiscal));
                    }
                    #endregion

                    retornoConsulta = "";

                    if (atualizarSefaz)
                    {
                        originalDate = Convert.ToDateTime(notaFiscal.DataEmissao);

                        // Four-digit year followed by two-digit month, naming the monthly
                        // subfolder searched second.
                        mensagem = originalDate.ToString("yyyyMM");

                        nomeArquivo = Path.Combine(AppInfo.pastaResponse, "XML", notaFiscal.ChaveAcesso + "-nfe.xml");

                        aux = Path.Combine(AppInfo.pastaResponse, "XML", AppInfo.Configuracao.Cnpj.SomenteNumeros(), retornoEnvioNFePendente.Modelo, mensagem, notaFiscal.ChaveAcesso + "-nfe.xml");

                        // The flat XML folder is checked before the monthly folder; file content
                        // is used as is, and only when neither file exists is the service queried.
                        if (File.Exists(nomeArquivo))
                        {
                            retornoConsulta = File.ReadAllText(nomeArquivo);
                            retornoEnvioNFePendente.StatusRetorno = "XML da nota localizado!";
                        }
                        else if (File.Exists(aux))
                        {
                            retornoConsulta = File.ReadAllText(aux);
                            retornoEnvioNFePendente.StatusRetorno = "XML da nota localizado na pasta do mês!";
                        }
                        else
                        {
                            retornoConsulta = BuildNFeXml(notaFiscal);
                        }
                    }
                    else
                    {
                        // With atualizarSefaz false the files are skipped and the service is
                        // always queried.
                        retornoConsulta = BuildNFeXml(notaFiscal);
                    }

                    if (!string.IsNullOrEmpty(retornoConsulta))
                    {
                        // Only content containing "<protNFe" is stored; an empty or other result
                        // falls through to the exception below.
                        if (retornoConsulta.IndexOf("<protNFe") >= 0)
                        {
                            tx = session.BeginTransaction();

                            try
                            {
                                // The lookup runs on a newly opened session, reading at most one
                                // record, while the record found or created is saved through the
                                // session that holds the transaction.
                                notaFiscalXML = (NotaFiscalXML)NHibernateHelper.OpenSession().CreateCriteria<NotaFiscalXML>()
                                             .Add(NHibernate.Criterion.Expression.Eq("NotaFiscal", notaFiscal))
                                             .SetMaxResults(1).UniqueResult();

                                // When the invoice has no XML record yet, a new one is linked to
                                // it.
                                if (notaFiscalXML == null)
                                {
                                    NotaFiscalXML xml = new NotaFiscalXML();
                                    xml.NotaFiscal = notaFiscal;
                                    notaFiscalXML = xml;
                                }

                                notaFiscalXML.XMLAutorizacao = retornoConsulta;
                                session.SaveOrUpdate(notaFiscalXML);

                                session.SaveOrUpdate(notaFiscal);
                                // The XML record and the invoice, which BuildNFeXml may have
                                // changed, are committed together.
                                tx.Commit();

                                retornoEnvioNFePendente.StatusRetorno = "Nota alterada com sucesso!";
                            }
                            catch (Exception)
                            {
                                // A failure inside the transaction is rolled back and not
                                // rethrown; StatusRetorno keeps its earlier text and the method
                                // still returns.
                                if (tx.IsActive)
                                {
                                    tx.Rollback();
                                }
                            }

                            return;
                        }
                    }

                    // Caught just below, so this message becomes the row's status.
                    throw new Exception("Nota fiscal não está Autorizada ou Emitida em Contingência - OFF-LINE!");


                }
                catch (Exception ex)
                {
                    // Every failure of the inner block, including those BuildNFeXml logs and
                    // rethrows, ends as the trimmed row status plus a grid refresh rather than
                    // reaching the caller.
                    innerException = ex;
                    retornoEnvioNFePendente.StatusRetorno = innerException.ParaStringSimples().Trim();
                    gridView.RefreshData();
                }
            }
            catch (Exception ex)
            {
                // Reached only when opening the session or the handler above fails; all locals go
                // to the log.
                ExceptionLogger.LogSaveXmlError(ex, new object[] { this, retornoEnvioNFePendente, atualizarSefaz, session, notaFiscal, retornoConsulta, mensagem, nomeArquivo, aux, originalDate, tx, notaFiscalXML, innerException });
                throw;
            }
        }


        /// <summary>
        /// Marks one pending return's invoice as cancelled; with atualizarSefaz true it first
        /// reverses stock, calls the cancellation service and saves.
        /// </summary>
        private void ReleaseInvoice(RetornoEnvioNFePendente retornoEnvioNFePendente, bool atualizarSefaz = false)
        {
            ISession session = null;
            NotaFiscal notaFiscal = null;
            System.Collections.Generic.IEnumerator<NotaFiscalItem> enumerator = null;
            Exception ex = null;

            try
            {
                session = NHibernateHelper.OpenSession();
                SetWait("Cancelando a Nota / ID: " + Convert.ToString(retornoEnvioNFePendente.Codigo));

                #region step1
                try
                {
                    notaFiscal = session.Get<NotaFiscal>(Convert.ToInt32(retornoEnvioNFePendente.Codigo));

                    if (atualizarSefaz)
                    {
                        // A missing emission type is filled from the configured form of emission.
                        if (notaFiscal.TipoEmissao == null)
                        {
                            notaFiscal.TipoEmissao = AppInfo.Configuracao.formaDeEmissao;
                        }

                        notaFiscal.DataEnvio = notaFiscal.DataEntSai;

                        // Each item's stock is reversed before CancelarNFe runs, so an exception
                        // there leaves the reversals done and ends as the row's status text.
                        enumerator = notaFiscal.Items.GetEnumerator();
                        try
                        {
                            while (enumerator.MoveNext())
                            {
                                Servicos.Estoque.estornarItem(enumerator.Current);
                            }
                        }
                        finally
                        {
                            if (enumerator != null)
                            {
                                enumerator.Dispose();
                            }
                        }

                        Ferramentas.NFeUtil.CancelarNFe(notaFiscal);
                        session.SaveOrUpdate(notaFiscal);
                    }

                    // Set in both modes and after the SaveOrUpdate call; with atualizarSefaz false
                    // this assignment on the loaded entity and the row message are the only
                    // effects.
                    notaFiscal.Status = Enums.StatusNotaFiscalEnum.Cancelada;
                    retornoEnvioNFePendente.StatusRetorno = "Nota cancelada com sucesso!";

                    #endregion
                }
                catch (Exception ex2)
                {
                    // Failures become the row's status text, without the trim used in
                    // SaveInvoiceXml, and the grid is refreshed.
                    ex = ex2;
                    retornoEnvioNFePendente.StatusRetorno = ex.ParaStringSimples();
                    gridView.RefreshData();
                }
            }
            catch (Exception ex2)
            {
                // Reached only when opening the session, SetWait or the handler above fails.
                ExceptionLogger.LogReleaseError(ex2, this, retornoEnvioNFePendente, atualizarSefaz, session, notaFiscal, enumerator, ex);
                throw;
            }
        }
    }

}
