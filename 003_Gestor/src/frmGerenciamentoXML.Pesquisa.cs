/*
 * Builds the rows for the pending-return grid. Search checks that a year and a month are chosen,
 * clears pendingReturns and calls LoadPendingReturns. LoadPendingReturns goes through every
 * invoice series and, for each number between the bounds it gets from CountPendingNotesForSeries,
 * looks up at most one invoice and turns its status and return text into one
 * RetornoEnvioNFePendente row. Search then refreshes the combo boxes, grid and buttons from the
 * new list. Errors from loading come back to Search, which shows them and always restores the
 * cursor and buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.DXErrorProvider;
using Cybevia;
using Cybevia.NFe.Interop;
using NHibernate;
using NFe.Classes;
using NFe.Servicos;
using System.Net.Http;
using NHibernate.Criterion;

using Gestor.Atributos;
using Gestor.Forms;
using Gestor.Interfaces;
using Gestor.Modelos;
using Gestor.Padrao;
using Gestor.Controles;
using Gestor.Enums;
using NHibernate.Transform;

namespace Gestor
{
    public partial class frmGerenciamentoXML : JanelaSemDados
    {   
        /// <summary>
        /// Busca as notas fiscais de cada série, nota a nota
        /// </summary>
        private void LoadPendingReturns()
        {
            ISession session = null;
            try
            {
                string filtroCod = string.Empty;

                // This one session is used for the series query and for every invoice lookup in
                // the loops below.
                session = NH.Sessao;
                int anoselecionado = int.Parse(cmbYear.Text);
                int messelecionado = cmbMonth.SelectedIndex + 1;

                var series = session.CreateCriteria<NotaFiscalSerie>().List<NotaFiscalSerie>();

                // With no series there is nothing to scan, so this exception reaches the message
                // box in Search.
                if (series.Count == 0)
                    throw new Exception("Não há nenhuma série para ser consultada.");

                foreach (NotaFiscalSerie serieSelecionada in series)
                {
                    // The window title shows which series and model is being scanned.
                    Text = String.Format("Buscando pelas notas fiscais (Série: {0}): ({1})", serieSelecionada.Serie, serieSelecionada.Modelo);

                    // The scan bounds come from min and max projections over numero. If either
                    // bound is zero, the whole series is skipped.
                    int numeroInicial = CountPendingNotesForSeries(Projections.Min("numero"), serieSelecionada);
                    int numeroFinal = CountPendingNotesForSeries(Projections.Max("numero"), serieSelecionada);
                    if (numeroInicial != 0 && numeroFinal != 0)
                    {
                        // Every number in the range adds one row, including numbers with no
                        // matching invoice. Bounds 5 and 8 give rows for 5, 6, 7 and 8.
                        for (int numeroNota = numeroInicial; numeroNota <= numeroFinal; numeroNota++)
                        {
                            Console.WriteLine(string.Format("Consultando nota fiscal {0}", numeroNota.ToString().PadLeft(9, '0')));

                            // This OR of allowed statuses is added on top of the exclusion of
                            // EM_DIGITACAO in the criteria below.
                            var statusPermitidos = Restrictions.Disjunction();
                            statusPermitidos.Add(Restrictions.Eq("status", StatusNotaFiscalEnum.FATURADA));
                            statusPermitidos.Add(Restrictions.Eq("status", StatusNotaFiscalEnum.PAGO));
                            statusPermitidos.Add(Restrictions.Eq("status", StatusNotaFiscalEnum.Cancelada));
                            statusPermitidos.Add(Restrictions.Eq("status", StatusNotaFiscalEnum.Denegada));
                            statusPermitidos.Add(Restrictions.Eq("status", StatusNotaFiscalEnum.PENDENTE_IMPRESSAO));

                            // The number may be stored padded to nine digits or unpadded, so both
                            // forms match. Number 42 matches "000000042" or "42".
                            var criteria = session.CreateCriteria<NotaFiscal>()
                                .Add(Restrictions.Or(Restrictions.Eq("numero", numeroNota.ToString().PadLeft(9, '0')),
                                                     Restrictions.Eq("numero", numeroNota.ToString())))
                                .Add(Restrictions.Eq("cod_nota_fiscal_serie", serieSelecionada))
                                .Add(Restrictions.Not(Restrictions.Eq("status", StatusNotaFiscalEnum.EM_DIGITACAO)));
                          
                            var projections = Projections.ProjectionList()
                                .Add(Projections.Property("cod"), "cod")
                                .Add(Projections.Property("numero"), "numero")
                                .Add(Projections.Property("chave_acesso"), "chave_acesso")
                                .Add(Projections.Property("ds_tp_operacao"), "ds_tp_operacao")
                                .Add(Projections.Property("status"), "status");

                            // AliasToBean fills a new NotaFiscal from the aliased projected
                            // columns only. SetMaxResults(1) keeps UniqueResult to a single row
                            // when several invoices match.
                            var notaFiscal = criteria
                                .SetProjection(projections)
                                .Add(statusPermitidos)
                                .SetMaxResults(1)
                                .SetResultTransformer(Transformers.AliasToBean<NotaFiscal>())
                                .UniqueResult<NotaFiscal>();

                            // The checks below run in order, so Cancelada and Denegada are settled
                            // before any return text is read. FATURADA needs "Autorizado" in the
                            // return text and PAGO needs "Uso autorizado", or the row is marked NF
                            // PENDENTE. Every other case ends in the final else.
                            string desc_status = "";
                            string status_federal = "";
                            // With no invoice, retorno stays empty instead of reading a property
                            // of a null object.
                            string retorno = notaFiscal != null ? notaFiscal.RetornoWebservice : "";

                            //Caso o documento estiver vazio siginifica que nao tem autorizacao
                            if (notaFiscal == null)
                            {
                                desc_status = "NF não faturada";
                                status_federal = "NF não faturada";
                            }
                            else if (notaFiscal.Status == StatusNotaFiscalEnum.Cancelada)
                            {
                                desc_status = "NF CANCELADA";
                                status_federal = "NF CANCELADA";
                            }
                            else if (notaFiscal.Status == StatusNotaFiscalEnum.Denegada)
                            {
                                desc_status = "Nf DENEGADA";
                                status_federal = "NF DENEGADA";
                            }
                            else if (notaFiscal.Status == StatusNotaFiscalEnum.PENDENTE_IMPRESSAO && string.IsNullOrEmpty(retorno))
                            {
                                // PENDENTE_IMPRESSAO with a non-empty return skips this branch and
                                // ends in the final else as "NF FATURADA".
                                desc_status = "StatusIndisponível";
                                status_federal = "Status indisponível";
                            }
                            else if (notaFiscal.Status == StatusNotaFiscalEnum.FATURADA && retorno.IndexOf("Autorizado") < 0)
                            {
                                desc_status = string.Format("NF faturada sem retorno de autorização");
                                status_federal = "NF PENDENTE";
                            }
                            else if (notaFiscal.Status == StatusNotaFiscalEnum.PAGO && retorno.IndexOf("Uso autorizado") < 0)
                            {
                                desc_status = string.Format("NF paga sem retorno de autorização");
                                status_federal = "NF PENDENTE";
                            }
                            else
                            {
                                // The description keeps the raw enum name, for example "Status
                                // PAGO" when the PAGO check above found "Uso autorizado".
                                desc_status = string.Format("Status  {0}", notaFiscal.Status);
                                status_federal = "NF FATURADA";
                            }

                            string especie = "";

                            // Only the CFe and NFe models get a code. Any other model leaves
                            // especie empty.
                            switch (serieSelecionada.Modelo)
                            {
                                case "CFe":
                                    especie = "65";
                                    break;
                                case "NFe":
                                    especie = "55";
                                    break;
                            }

                            RetornoEnvioNFePendente retornoEnvioNFePendente = new RetornoEnvioNFePendente();

                            // NumeroNF is always padded to nine digits, whatever form matched in
                            // the database.
                            retornoEnvioNFePendente.NumeroNF = numeroNota.ToString().PadLeft(9, '0');
                            retornoEnvioNFePendente.EspecieDocumento = serieSelecionada.Modelo;
                            retornoEnvioNFePendente.Serie = serieSelecionada.Serie;
                            retornoEnvioNFePendente.NotaFiscal = notaFiscal;
                            retornoEnvioNFePendente.d_retorno_autorizacao = desc_status;
                            retornoEnvioNFePendente.status_federal = status_federal;
                            retornoEnvioNFePendente.NrConhecimento = "";
                            retornoEnvioNFePendente.EspecieDoc = especie;
                            // Rows are added to the form's shared list, which Search clears before
                            // each load.
                            pendingReturns.Add(retornoEnvioNFePendente);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is passed up to Search, which shows it to the user.
                throw ex;
            }
        }     

        private void Search()
        {
            try
            {
                // The wait cursor is cleared in the finally block on every path.
                this.UseWaitCursor = true;

                // Focus moves to the missing field before the throw, and the catch below shows the
                // message.
                if (string.IsNullOrEmpty(cmbYear.Text))
                {
                    cmbYear.Focus();
                    throw new Exception("Informe o ano base.");
                }

                if (string.IsNullOrEmpty(cmbMonth.Text))
                {
                    cmbMonth.Focus();
                    throw new Exception("Informe o mês base.");
                }

                // The list is cleared first so that repeated searches do not stack rows from
                // earlier runs.
                pendingReturns.Clear();
                LoadPendingReturns();
                // The combos, grid and button state are refreshed only after the list has been
                // rebuilt.
                carregarCbotipodocumento();
                carregarCboStatusNfe();
                RefreshGrid();
                UpdateButtonState();
                // DoEvents lets the grid repaint before the modal message box opens.
                Application.DoEvents();

                // The message counts only rows that pass MatchesAuthorization, so it can appear
                // even when rows were loaded.
                if (pendingReturns.Count(MatchesAuthorization) == 0)
                {
                    DialogResult confirma = MessageBox.Show("Nenhum resultado encontrado. Tente novamente.", "Retorno envio NF pendente", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception x)
            {
                Application.DoEvents();
                // x.ToString() shows the exception type and stack trace along with the message,
                // including for the validation errors above.
                MessageBox.Show(x.ToString(),"Retorno envio NF pendente", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                this.UseWaitCursor = false;
                // Button state is updated again here so it matches the list even when loading
                // failed partway through.
                UpdateButtonState();
            }
        }

        private void SearchButtonClick(object sender, EventArgs e)
        {
            // The click handler only runs Search, which handles its own errors.
            Search();
        }
    }

}
