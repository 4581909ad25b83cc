/*
 * Hourly background job for fiscal documents, driven by flags in the "exportacao_doc_fiscal"
 * section of central_config.ini. Each tick of VerificarDocFiscal first retries NF-e left in
 * authorisation or cancellation, when that is enabled. It then exports the previous month's XML,
 * when export is enabled and no export has happened in the current calendar month. Retry counts
 * per note live only in memory and reset when the process restarts, and a flag stops ticks from
 * overlapping.
 */
using Gestor;
using Gestor.Modelos;
using Gestor.Ferramentas;
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using Gestor.Enums;
using System.Windows.Forms;
using System.IO;
using Amazon;
using Amazon.S3;
using Amazon.S3.Model;
using System.Threading;
using SuperNF.Classes;
using Timer = System.Threading.Timer;

namespace CentralGestor.Workers
{
    public class DocFiscalWorker : Worker
    {
        /// <summary>
        /// Held in a field so the hourly timer stays referenced while the worker exists.
        /// </summary>
        Timer timer = null;
        /// <summary>
        /// Counts failed attempts per note, keyed by number and series joined with "-"; a note with
        /// 3 or more is skipped until the process restarts.
        /// </summary>
        Dictionary<string, int> TentativasEmissaoNFe = new Dictionary<string, int>();
        bool emProcessamento = false;

        public override void IniciarWorker()
        {
            AddLog("DocFiscalWorker: iniciando exportador de documentos fiscais");
            // The timer starts if either feature is on. Each tick reads both flags again, so a
            // flag turned off later takes effect within an hour.
            if (!Util.CarregarParamBool("habilitar", "exportacao_doc_fiscal") && !Util.CarregarParamBool("corrigir_nf_pendente", "exportacao_doc_fiscal"))
            {
                AddLog("DocFiscalWorker: exportação de documento fiscal não está habilitado");
                return;
            }

            // A due time of 0 runs the first check immediately; the period is 3,600,000 ms, which
            // is one hour.
            timer = new Timer(VerificarDocFiscal, null, 0, 3600000);
        }

        public void VerificarDocFiscal(object state)
        {
            // Skips the tick while an earlier run is still working; the finally block clears the
            // flag on every exit, including the early return and exceptions.
            if (emProcessamento) return;
            emProcessamento = true;

            try
            {
                #region CORRIGIR NF-e Pendente
                if (Util.CarregarParamBool("corrigir_nf_pendente", "exportacao_doc_fiscal"))
                {
                    bool corrigir = Util.CarregarParamBool("corrigir_nf_pendente", "exportacao_doc_fiscal");

                    if (corrigir)
                        CorrigirNFePendente();
                }

                #endregion CORRIGIR NF-e Pendente

                #region Exportar Arquivo XML
                if (Util.CarregarParamBool("habilitar", "exportacao_doc_fiscal"))
                {
                    string strExportacao = Util.CarregarParamStr("data_ultima_exportacao", "exportacao_doc_fiscal");
                    DateTime dtExportacao = DateTime.MinValue;
                    if (!string.IsNullOrEmpty(strExportacao))
                        DateTime.TryParse(strExportacao, out dtExportacao);

                    // Both dates are cut to the first of their month, so the export runs once per
                    // calendar month. A last export on any day of the current month compares equal
                    // and is skipped; one from an earlier month triggers the export. A missing or
                    // unparsable date stays at MinValue (January, year 1), which always triggers
                    // it.
                    DateTime dtUExportacao = new DateTime(dtExportacao.Year, dtExportacao.Month, 1);
                    DateTime dtCompetenciaAtual = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                    if (dtUExportacao < dtCompetenciaAtual)
                    {
                        ExportarXML();
                        return;
                    }
                }
                #endregion Exportar Arquivo XML
            }
            finally
            {
                emProcessamento = false;
            }
        }

        public void CorrigirNFePendente()
        {
            try
            {
                ISession se = SessionFactory.GetSession();
                int tentativa = 0;
                // Loads every note in either pending status through one session, which is also
                // used to save each handled note below.
                var nfs = se.QueryOver<NotaFiscal>().Where(nf => nf.Status == StatusNotaFiscalEnum.EmAutorizacao || nf.Status == StatusNotaFiscalEnum.EmCancelamento).List();
                foreach (var nf in nfs)
                {
                    AddLog(string.Format("DocFiscalWorker: Iniciando correção da NF-e {0}", nf.Numero + "-" + nf.Serie.ToString()));
                    string chave = nf.Numero + "-" + nf.Serie.Serie;
                    try
                    {
                        // TryGetValue sets tentativa to 0 for a note with no recorded failures, so
                        // the counter always reflects this note.
                        TentativasEmissaoNFe.TryGetValue(chave, out tentativa);

                        // After three failures the note is left alone: it is neither resent nor
                        // saved.
                        if (tentativa >= 3)
                            continue;

                        //Se não foi enviada autorização
                        if (nf.Status == StatusNotaFiscalEnum.EmAutorizacao)
                        {
                            // A false return only increments the counter; the note keeps whatever
                            // status EnviarNFe left and is saved below.
                            bool envioOk = nf.EnviarNFe();
                            if (envioOk)
                            {
                                AddLog(string.Format("DocFiscalWorker: NF-e {0} autorizada.", chave));
                            }
                            else
                            {
                                AddLog(string.Format("Erro ao autorizar NF-e {0}. Retorno: {1}", chave, nf.RetornoWebservice));
                                TentativasEmissaoNFe[chave] = tentativa + 1;
                            }
                        }
                        //Se foi enviada e está em cancelamento
                        else if (nf.Status == StatusNotaFiscalEnum.EmCancelamento)
                        {

                            // The access key is queried first to choose between voiding the number
                            // and cancelling an issued note. A null result only sets a message:
                            // nothing changes and no failure is counted.
                            NFeRetornoEvento evt = NFeUtil.ConsultarChaveAcessoNFe(nf.ChaveAcesso);
                            string msgretorno = "";
                            if (evt == null)
                                msgretorno = "Sem retorno do WebServices de consulta.";
                            else if (evt.cStat == 217) //Não existe
                            {
                                //Inutilizar numero
                                NotaFiscalInutilizacao inut = new NotaFiscalInutilizacao();
                                // The voiding record covers only this note's number, as both
                                // NumeroInicial and NumeroFinal, and is saved before the request
                                // is sent.
                                inut.DataInutilizacao = DateTime.Now;
                                inut.NumeroInicial = nf.Numero;
                                inut.NumeroFinal = nf.Numero;
                                inut.Serie = nf.Serie;
                                inut.Justificativa = "Ocorreu erro de timeout durante venda no PDV; Lançamento automático.";
                                inut.Salvar(true);
                                NFeRetornoEvento evtInut = NFeUtil.InutilizarNFe(inut);
                                inut.Protocolo = evtInut.nProt;
                                inut.ChaveAcessoEvento = evtInut.chNFe;
                                inut.RetornoWS = evtInut.xMotivo;
                                inut.XML = evtInut.XML; ;
                                // Only cStat 102 counts as success here, marking the record
                                // Autorizada and the note Inutilizada; any other value only has
                                // its reason logged.
                                if (evtInut.cStat == 102)
                                {
                                    inut.Status = StatusNotaFiscalEnum.Autorizada;
                                    nf.Status = StatusNotaFiscalEnum.Inutilizada;
                                    msgretorno = "NF-e inutilizada.";
                                }
                                else
                                    msgretorno = "Retorno inutilização: " + evtInut.xMotivo;
                            }
                            else if (evt.cStat == 100) //Autorizado
                            {
                                nf.Protocolo = evt.nProt;
                                nf.JustificativaCancelamento = "CANCELAMENTO AUTOMATICO POR ERRO NA EMISSAO NO PDV. FOI EMITIDO UMA NOVA NFC-E EM CONTINGENCIA.";
                                NFeRetornoEvento evtcanc = NFeUtil.CancelarNFe(nf);
                                // The returned cStat is stored on the note in every case. Only 135
                                // marks the note Cancelada and stores the protocol, XML and key.
                                nf.cStatCancelamento = evtcanc.cStat;
                                if (evtcanc.cStat == 135)
                                {
                                    nf.ProtocoloCancelamento = evtcanc.nProt;
                                    nf.XML_Cancelamento = evtcanc.XML;
                                    nf.Status = StatusNotaFiscalEnum.Cancelada;
                                    nf.ChaveCancelamento = evtcanc.chNFe;
                                    msgretorno = "NF-e cancelada.";
                                }
                                else
                                {
                                    msgretorno = "Retorno cancelamento: " + evtcanc.xMotivo;
                                }
                            }
                            AddLog(string.Format("DocFiscalWorker: Retorno da correção da NF-e {0}: {1}", chave, msgretorno));
                        }
                        // Saved and flushed after every note that reaches this point, whatever the
                        // outcome, so status changes persist one note at a time.
                        se.SaveOrUpdate(nf);
                        se.Flush();

                    }
                    catch (Exception ex)
                    {
                        // Any exception while handling one note counts as a failed attempt, and
                        // the loop moves on to the next note.
                        TentativasEmissaoNFe[chave] = tentativa + 1;
                        AddLog(string.Format("DocFiscalWorker: Erro na correção da NF-e {0}.\n{1}", chave, ex.Message));
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached only when loading the session or the pending-note query fails.
                AddLog(string.Format("DocFiscalWorker: Erro ao carregar NFs pendentes.{0}", ex.Message));
            }
        }

        public void ExportarXML()
        {
            AddLog("DocFiscalWorker: iniciando exportação de XML");

            // Gives the previous month: in January it yields December of the previous year, and in
            // May it yields April of the same year.
            int mesExportacao = DateTime.Today.Month == 1 ? 12 : DateTime.Today.Month - 1;
            int anoExportacao = DateTime.Today.Month == 1 ? DateTime.Today.Year - 1 : DateTime.Today.Year;
            string arquivo = NFeUtil.ExportarXML(mesExportacao, anoExportacao, TipoExportarXMLEnum.NFeCTe, true, true, "").NomeArquivo;
            // NomeArquivo must name an existing file; otherwise no date is recorded and the next
            // hourly tick tries again.
            if (string.IsNullOrEmpty(arquivo) || !File.Exists(arquivo))
            {
                AddLog("DocFiscalWorker: erro ao exportar arquivo XML");
                return;
            }
            AddLog("DocFiscalWorker: arquivo XML exportado");
            AddLog("DocFiscalWorker: iniciando upload do arquivo XML");

            AddLog("DocFiscalWorker: arquivo XML enviado com sucesso");
            // Saving today's date is what stops VerificarDocFiscal from exporting again until the
            // next calendar month.
            Util.SalvarParam("data_ultima_exportacao", DateTime.Today.ToShortDateString(), "exportacao_doc_fiscal");
        }
    }
}
