/*
 * Pulls fiscal documents addressed to the configured CNPJ from the SEFAZ distribution service and
 * stores them as ManifestacaoDFe records. It also sends recipient manifestation events and fetches
 * the full XML for a single access key. LocalizarDocumentos pages through the service from the
 * last saved NSU and unzips each summary (resNFe) or full note (procNFe). It hands each one to one
 * of the two RetornarOuGerarModeloManifestacao overloads, which reuse an existing record by access
 * key or build and save a new one. ManifestarDFe and DownloadXML act on a record the caller
 * already holds, writing results back through the record and ManifestacaoDFeDAO.
 */
using DFe.Classes.Entidades;
using DFe.Classes.Extensoes;
using DFe.Utils;
using Gestor.Modelos;
using NFe.Classes;
using NFe.Classes.Servicos.Tipos;
using NFe.Servicos;
using NFe.Servicos.Retorno;
using NFe.Utils;
using NFe.Utils.Excecoes;
using NFe.Utils.InformacoesSuplementares;
using System;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.IO.Compression;

namespace Gestor.Controllers
{
    /// <summary>
    /// Holds no fields; each service-calling method builds its own ServicosNFe from AppInfo with
    /// TLS 1.2 and reads the company CNPJ from AppInfo.Configuracao, so no call depends on an
    /// earlier one having run.
    /// </summary>
    public class ManifestacaoDFeController
    {
        
        /// <summary>
        /// Maps a manifestation event type to the situation text stored after SEFAZ accepts the
        /// event, e.g. ManifestacaoDestinatarioConfirmacaoOperacao becomes "Autorizado"; any other
        /// event type yields an empty string.
        /// </summary>
        private string ObterSituacao(NFeTipoEvento tipoEvento)
        {
            try
            {
                switch (tipoEvento)
                {
                    case NFeTipoEvento.ManifestacaoDestinatarioOperacaoNaoRealizada:
                        return "Operação não Realizada";

                    case NFeTipoEvento.ManifestacaoDestinatarioDesconhecimentoOperacao:
                        return "Desconhecido";

                    case NFeTipoEvento.ManifestacaoDestinatarioConfirmacaoOperacao:
                        return "Autorizado";

                    case NFeTipoEvento.ManifestacaoDestinatarioCienciaOperacao:
                        return "Ciência da Emissão";
                }

                return "";

            }
            catch (Exception ex)
            {
                // The catch only rethrows with the original stack trace, so callers see the same
                // exception; the same pattern recurs in the other methods here.
                throw;
            }
        }

        /// <summary>
        /// Translates a note's situation code into text: "1" Autorizada, "2" Denegada, "3"
        /// Cancelada, "4" Inutilizada; any other value is returned unchanged, so "9" stays "9".
        /// </summary>
        private string ObterDescricaoSituacao(string codigo)
        {
            string descricao = "";
            try
            {
                descricao = "";

                if (codigo == "1")
                    descricao = "Autorizada";

                else if (codigo == "2")
                    descricao = "Denegada";

                else if (codigo == "3")
                    descricao = "Cancelada";

                else if (codigo == "4")
                    descricao = "Inutilizada";

                else
                    descricao = codigo;

                return descricao;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Turns the note type code into text: "0" gives Entrada, "1" gives Saída, and anything
        /// else is passed back as is.
        /// </summary>
        private string ObterDescricaoTipoNF(string codigo)
        {
            string descricao = "";
            try
            {
                descricao = "";

                if (codigo == "0")
                    descricao = "Entrada";

                else if (codigo == "1")
                    descricao = "Saída";

                else
                    descricao = codigo;

                return descricao;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Handles a summary (resNFe) from distribution by returning the stored record for its
        /// access key if one exists, otherwise building one from the summary fields and saving it.
        /// Summaries carry no XML, so a new record's XML stays unset until a procNFe or DownloadXML
        /// fills it.
        /// </summary>
        private ManifestacaoDFe RetornarOuGerarModeloManifestacao(string nsu, NFe.Classes.Servicos.DistribuicaoDFe.Schemas.resNFe resNFe)
        {
            ManifestacaoDFe manifestacaoNova = null;
            byte cStat;
            DateTime dataEmissao;
            try
            {
                //Verificar se o documento já existe
                manifestacaoNova = ManifestacaoDFeDAO.Instance.ObterPorChaveAcesso(resNFe.chNFe);

                // An existing record is returned untouched, so a summary seen again does not
                // change any saved field.
                if (manifestacaoNova != null)
                    return manifestacaoNova;

                manifestacaoNova = new ManifestacaoDFe();
                manifestacaoNova.ChaveAcesso = resNFe.chNFe;

                // The emitter document is formatted only at full length, 14 digits for a CNPJ or
                // 11 for a CPF; other lengths are stored raw, and CNPJ wins when both are present.
                if (!string.IsNullOrEmpty(resNFe.CNPJ))
                    manifestacaoNova.CNPJEmitente = resNFe.CNPJ.Length == 14 ? Formatacao.FormatarCNPJ(resNFe.CNPJ) : resNFe.CNPJ;

                else if (!string.IsNullOrEmpty(resNFe.CPF))
                    manifestacaoNova.CNPJEmitente = resNFe.CPF.Length == 11 ? Formatacao.FormatarCPF(resNFe.CPF) : resNFe.CPF;

                manifestacaoNova.Emitido = resNFe.dhEmi;
                manifestacaoNova.RazaoSocialEmitente = resNFe.xNome;
                manifestacaoNova.InscricaoEstadualEmitente = resNFe.IE;
                // cSitNFe is a byte, so ToString gives the bare digit ObterDescricaoSituacao
                // expects, e.g. 3 becomes "3" and then "Cancelada".
                cStat = resNFe.cSitNFe;
                manifestacaoNova.Situacao = ObterDescricaoSituacao(cStat.ToString());
                manifestacaoNova.ValorTotal = resNFe.vNF;
                manifestacaoNova.TipoNF = ObterDescricaoTipoNF(resNFe.tpNF.ToString());
                // Baixado gets the local time at which the record is built, not a date taken from
                // the note.
                dataEmissao = DateTime.Now;
                manifestacaoNova.Baixado = dataEmissao;
                manifestacaoNova.NSU = nsu;

                // The access key follows the NF-e layout, so zero-based characters 20-21 hold the
                // document model and 25-33 the nine-digit note number that comes after the model
                // and three-digit series; a key shorter than 34 characters would throw here.
                if (!string.IsNullOrEmpty(manifestacaoNova.ChaveAcesso))
                {
                    manifestacaoNova.ModeloManifesto = manifestacaoNova.ChaveAcesso.Substring(20, 2);
                    manifestacaoNova.NumeroNF = manifestacaoNova.ChaveAcesso.Substring(25, 9);
                }

                ManifestacaoDFeDAO.Instance.InserirOuAlterar(manifestacaoNova);
                return manifestacaoNova;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Handles a full processed note (procNFe) with its raw XML text. An existing record only
        /// gains the XML if it had none, which completes a record first built from a summary.
        /// Otherwise a record is built from the note itself, but only when the recipient matches
        /// the configured CNPJ.
        /// </summary>
        private ManifestacaoDFe RetornarOuGerarModeloManifestacao(string nsu, string xml, NFe.Classes.nfeProc proc)
        {
            string chaveAcesso = "";
            ManifestacaoDFe manifestacaoNova = null;
            DateTimeOffset dhEmi;
            int tipoNF = 0;
            DateTime dataEmissao;
            string documentoDestinatario;
            try
            {
                // infNFe.Id is the literal "NFe" followed by the access key, so Substring(3)
                // leaves the bare 44-digit key used for lookup.
                chaveAcesso = proc.NFe.infNFe.Id.Substring(3);
                manifestacaoNova = ManifestacaoDFeDAO.Instance.ObterPorChaveAcesso(chaveAcesso);

                if (manifestacaoNova != null)
                {
                    // Only an empty XML is filled; a record that already holds XML is returned
                    // without a save.
                    if (string.IsNullOrEmpty(manifestacaoNova.XML))
                    {
                        manifestacaoNova.XML = xml;
                        ManifestacaoDFeDAO.Instance.InserirOuAlterar(manifestacaoNova);
                    }
                    return manifestacaoNova;
                }

                manifestacaoNova = new ManifestacaoDFe();
                manifestacaoNova.ChaveAcesso = chaveAcesso;

                if (!string.IsNullOrEmpty(proc.NFe.infNFe.emit.CNPJ))
                    manifestacaoNova.CNPJEmitente = proc.NFe.infNFe.emit.CNPJ.Length == 14 ? Formatacao.FormatarCNPJ(proc.NFe.infNFe.emit.CNPJ) : proc.NFe.infNFe.emit.CNPJ;

                else if (!string.IsNullOrEmpty(proc.NFe.infNFe.emit.CPF))
                    manifestacaoNova.CNPJEmitente = proc.NFe.infNFe.emit.CPF.Length == 11 ? Formatacao.FormatarCPF(proc.NFe.infNFe.emit.CPF) : proc.NFe.infNFe.emit.CPF;

                // A recipient with a blank CNPJ is identified by CPF instead.
                documentoDestinatario = string.IsNullOrWhiteSpace(proc.NFe.infNFe.dest.CNPJ) ? proc.NFe.infNFe.dest.CPF : proc.NFe.infNFe.dest.CNPJ;

                // Both the recipient document and the configured CNPJ go through the same
                // PreencherComZeros call with width 14 before comparing. On a mismatch the method
                // returns null and nothing is saved, and LocalizarDocumentos ignores that null.
                if (Formatacao.PreencherComZeros(documentoDestinatario, 14, true) != Formatacao.PreencherComZeros(AppInfo.Configuracao.CNPJ, 14, true))
                {
                    return null;
                }

                // dhEmi carries the issuer's offset, and UtcDateTime converts it, so Emitido is
                // stored as a UTC time.
                dhEmi = proc.NFe.infNFe.ide.dhEmi;
                manifestacaoNova.Emitido = dhEmi.UtcDateTime;
                manifestacaoNova.RazaoSocialEmitente = proc.NFe.infNFe.emit.xNome;
                manifestacaoNova.InscricaoEstadualEmitente = proc.NFe.infNFe.emit.IE;
                // The situation is fixed to code "1", so every record built from a procNFe starts
                // as "Autorizada".
                manifestacaoNova.Situacao = ObterDescricaoSituacao("1");
                manifestacaoNova.ValorTotal = proc.NFe.infNFe.total.ICMSTot.vNF;
                // tpNF is an enum, so it is cast to int first; ToString on the enum itself would
                // give the member name instead of the digit ObterDescricaoTipoNF expects.
                tipoNF = (int)proc.NFe.infNFe.ide.tpNF;
                manifestacaoNova.TipoNF = ObterDescricaoTipoNF(tipoNF.ToString());
                dataEmissao = DateTime.Now;
                manifestacaoNova.Baixado = dataEmissao;

                manifestacaoNova.NSU = nsu;
                manifestacaoNova.XML = xml;

                if (!string.IsNullOrEmpty(manifestacaoNova.ChaveAcesso))
                {
                    manifestacaoNova.ModeloManifesto = manifestacaoNova.ChaveAcesso.Substring(20, 2);
                    manifestacaoNova.NumeroNF = manifestacaoNova.ChaveAcesso.Substring(25, 9);
                }

                ManifestacaoDFeDAO.Instance.InserirOuAlterar(manifestacaoNova);

                return manifestacaoNova;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the whole download: starting from the NSU saved in the search filter, it asks for
        /// the next batch, stores each recognised document and repeats until the service reports
        /// that no document was found. Any exception ends the run and is shown to the user rather
        /// than thrown.
        /// </summary>
        public void LocalizarDocumentos()
        {
            string ultimoNSU = "";
            ManifestacaoDFePesquisa pesquisa = null;
            int cStat = 0, qtdDocumentosNovos = 0;
            RetornoNfeDistDFeInt retornoDistNFe = null;
            long iNSU = 0;
            NFe.Classes.Servicos.DistribuicaoDFe.loteDistDFeInt[] xmlDfs = null;
            NFe.Classes.Servicos.DistribuicaoDFe.loteDistDFeInt xmlDfeInt = null;
            MemoryStream streamEntrada = null;
            StreamReader reader = null;
            string retorno = null;
            NFe.Classes.Servicos.DistribuicaoDFe.Schemas.resNFe resNFe;
            NFe.Classes.nfeProc proc;

            try
            {
                ultimoNSU = "";
                // Without a saved search, ultimoNSU stays empty and is sent as is in the first
                // request.
                pesquisa = FiltroController.Instance.RetornarPesquisa();

                if (pesquisa != null)
                {
                    ultimoNSU = pesquisa.UltimoNSU;
                }

                cStat = 0;
                qtdDocumentosNovos = 0;

                do
                {
                    // Each request sends the CNPJ digits and the last NSU, and the answer carries
                    // in ultNSU the highest NSU the service has reached.
                    retornoDistNFe = new ServicosNFe(AppInfo.ObterConfiguracaoServico(SecurityProtocolType.Tls12), null).NfeDistDFeInteresse
                        (
                            "",
                            Formatacao.SomenteNumeros(AppInfo.Configuracao.CNPJ),
                            ultimoNSU,
                            "0",
                            ""
                        );

                    // ultimoNSU advances on every answer, which moves the loop forward and is the
                    // value reported at the end.
                    cStat = retornoDistNFe.Retorno.cStat;
                    iNSU = retornoDistNFe.Retorno.ultNSU;
                    ultimoNSU = iNSU.ToString();

                    if (string.IsNullOrEmpty(ultimoNSU))
                        ultimoNSU = "0";

                    //Caso o retorno seja de documento processado
                    if (cStat == (int)TipoStatus.STATUS_SUCESSO)
                    {
                        // Success processes the batch; the "no document found" status ends the
                        // loop through the while condition; any other status throws with the
                        // service's reason, which the catch shows in a message box.
                        xmlDfs = retornoDistNFe.Retorno.loteDistDFeInt;

                        for (int i = 0; i < xmlDfs.Length; i++)
                        {
                            xmlDfeInt = xmlDfs[i];

                            // Only summaries (resNFe) and full notes (procNFe) are handled;
                            // entries with other schemas are skipped and not counted.
                            if (xmlDfeInt.schema.IndexOf("resNFe") < 0 && xmlDfeInt.schema.IndexOf("procNFe") < 0)
                                continue;

                            // The counter rises for every handled entry before it is saved, so
                            // documents already stored are counted too.
                            qtdDocumentosNovos++;

                            // XmlNfe holds gzip-compressed bytes, which are unzipped and read as
                            // text before parsing.
                            using (streamEntrada = new MemoryStream(xmlDfeInt.XmlNfe))
                            using (StreamReader readerII = new StreamReader(new GZipStream(streamEntrada, CompressionMode.Decompress)))
                            {
                                retorno = readerII.ReadToEnd();

                                if (xmlDfeInt.schema.IndexOf("resNFe") >= 0)
                                {
                                    //Carregar objeto resumo resNFe
                                    resNFe = FuncoesXml.XmlStringParaClasse<NFe.Classes.Servicos.DistribuicaoDFe.Schemas.resNFe>(retorno);

                                    if (resNFe != null)
                                    {
                                        // Each entry's own NSU is saved on the record, not the
                                        // batch's ultNSU.
                                        iNSU = xmlDfeInt.NSU;
                                        RetornarOuGerarModeloManifestacao(iNSU.ToString(), resNFe);
                                    }
                                }

                                else if (xmlDfeInt.schema.IndexOf("procNFe") >= 0)
                                {
                                    //Carregar objeto procNFe
                                    proc = FuncoesXml.XmlStringParaClasse<NFe.Classes.nfeProc>(retorno);

                                    if (proc != null)
                                    {
                                        iNSU = xmlDfeInt.NSU;
                                        // The raw XML text goes in alongside the parsed object so
                                        // it can be stored on the record; a null result for
                                        // another recipient is dropped.
                                        ManifestacaoDFe mfe = RetornarOuGerarModeloManifestacao(iNSU.ToString(), retorno, proc);
                                    }
                                }
                            }
                        }
                    }

                    else if (cStat != (int)TipoStatus.STATUS_NENHUM_DOCUMENTO_LOCALIZADO)
                    {
                        throw new Exception(retornoDistNFe.Retorno.xMotivo);
                    }

                } while (retornoDistNFe.Retorno.cStat != (int)TipoStatus.STATUS_NENHUM_DOCUMENTO_LOCALIZADO);

                // After the loop, a stored message reports the final NSU and the count, then the
                // user is asked whether to view the documents.
                MensagemController.Instance.MostrarMensagem(MensagemDAO.Instance.ObterMensagem(TipoMsg.MsgBuscaDocumentosFiscais), ultimoNSU, qtdDocumentosNovos);
                DialogResult resultado = MessageBox.Show(string.Format("{0} documentos baixados. Deseja visualizar os documentos localizados?", qtdDocumentosNovos), "Documentos baixados", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            catch (Exception ex)
            {
                // Service refusals and other failures from the loop end up here and are shown in a
                // message box, so callers do not see them.
                MessageBox.Show(ex.Message, "Buscar Documentos Fiscais", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends one recipient manifestation event for the record's access key and returns the
        /// first event result from SEFAZ. The outcome is written onto the record through
        /// AtualizarManifestado in every case, and the situation text changes only when the event
        /// is accepted.
        /// </summary>
        public NFe.Classes.Servicos.Evento.infEventoRet ManifestarDFe(Gestor.Modelos.ManifestacaoDFe manifestacao, NFe.Classes.Servicos.Tipos.NFeTipoEvento tipoEvento)
        {
            RetornoRecepcaoEvento retorno = null;
            NFe.Classes.Servicos.Evento.infEventoRet infEvento = null;
            string xml = "";
            DateTimeOffset? dataHoraEvento;
            int evento;

            try
            {
                NFe.Servicos.ServicosNFe svc = new NFe.Servicos.ServicosNFe(AppInfo.ObterConfiguracaoServico(SecurityProtocolType.Tls12), null);
                int idLote = 110111;
                // Each call sends event sequence 1 with a null event date and time.
                int sequenciaEvento = 1;
                string chaveAcesso = manifestacao.ChaveAcesso;
                NFeTipoEvento tipo = tipoEvento;
                string documento = Formatacao.SomenteNumeros(AppInfo.Configuracao.CNPJ);
                dataHoraEvento = null;

                retorno = svc.RecepcaoEventoManifestacaoDestinatario(idLote, sequenciaEvento, chaveAcesso, tipo, documento, null, dataHoraEvento);

                // A null answer becomes an exception with a message about SEFAZ communication,
                // which reaches the caller through the rethrowing catch.
                if (retorno == null)
                {
                    Exception e1 = new Exception("Falha na comunicação com a SEFAZ. Não foi possível receber um retorno.");
                    throw e1;
                }

                // Only the first event in retEvento is read, matching the single event sent.
                infEvento = retorno.Retorno.retEvento[0].infEvento;
                // The full response text is stored only on success; a refused event saves an empty
                // XML while still recording its status and reason.
                xml = infEvento.cStat == (int)TipoStatus.STATUS_SUCESSO ? retorno.RetornoCompletoStr : "";

                // The event type is saved as its numeric enum value in text form, not as its
                // member name.
                evento = (int)tipoEvento;
                manifestacao.AtualizarManifestado(evento.ToString(), infEvento.cStat, infEvento.xMotivo, xml);

                if (infEvento.cStat == (int)TipoStatus.STATUS_SUCESSO)
                {
                    manifestacao.AtualizarSituacao(ObterSituacao(tipoEvento));
                }

                return infEvento;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Fetches the full XML for one record by querying distribution with its access key. A
        /// procNFe in the first entry of a successful answer is unzipped, saved through
        /// AtualizarXML and returned, while a resNFe or other schema there throws with a message. A
        /// rejection throws with the service's reason; other statuses and a null answer are logged
        /// on the record, and an empty string is returned.
        /// </summary>
        public string DownloadXML(ManifestacaoDFe manifestacao)
        {
            bool itemLocalizado = false;
            int cont = 0;
            NFe.Servicos.ServicosNFe svc = null;
            NFe.Servicos.Retorno.RetornoNfeDistDFeInt retornoDistDFe = null;
            string retorno = null;
            NFe.Classes.Servicos.DistribuicaoDFe.loteDistDFeInt[] xmlDfs = null;
            NFe.Classes.Servicos.DistribuicaoDFe.loteDistDFeInt xmlDfeInt = null;
            MemoryStream streamEntrada = null;
            StreamReader reader = null;

            try
            {
                itemLocalizado = false;
                cont = 0;
                svc = new NFe.Servicos.ServicosNFe(AppInfo.ObterConfiguracaoServico(SecurityProtocolType.Tls12), null);

                do
                {
                    if (cont > 5)
                    {
                        Environment.Exit(0);
                    }

                    // The access key argument selects the single document to fetch, with "0"
                    // passed for both NSU arguments.
                    retornoDistDFe = svc.NfeDistDFeInteresse
                        (
                            "",
                            Formatacao.SomenteNumeros(AppInfo.Configuracao.CNPJ),
                            "0",
                            "0",
                            manifestacao.ChaveAcesso
                        );

                    if (retornoDistDFe != null)
                    {
                        if (1 == cont)
                        {
                            break;
                        }

                        if (retornoDistDFe.Retorno.cStat == (int)TipoStatus.STATUS_SUCESSO)
                        {
                            xmlDfs = retornoDistDFe.Retorno.loteDistDFeInt;

                            // Every path inside the loop body returns or throws, so only the first
                            // entry is examined.
                            for (int i = 0; i < xmlDfs.Length; i++)
                            {
                                xmlDfeInt = xmlDfs[i];

                                if (xmlDfeInt.schema.IndexOf("procNFe") >= 0)
                                {
                                    using (streamEntrada = new MemoryStream(xmlDfeInt.XmlNfe))
                                    using (reader = new StreamReader(new GZipStream(streamEntrada, CompressionMode.Decompress)))
                                    {
                                        retorno = reader.ReadToEnd();
                                        ManifestacaoDFeDAO.Instance.AtualizarXML(manifestacao, retorno);
                                        return retorno;
                                    }
                                }

                                if (xmlDfeInt.schema.IndexOf("resNFe") >= 0)
                                {
                                    throw new Exception("Documento é o o resumo e não possui o XML. Tente novamente.");
                                }

                                throw new Exception("Schema Inválido. Apenas Schema procNFe é aceito.");
                            }

                            if (string.IsNullOrWhiteSpace(manifestacao.XML))
                            {
                                itemLocalizado = false;
                                cont += 1;
                            }
                        }

                        else if (retornoDistDFe.Retorno.cStat == (int)TipoStatus.STATUS_REJEICAO)
                        {
                            // A rejection is raised as an exception carrying the service's reason
                            // after the "Rejeição: " prefix.
                            throw new Exception("Rejeição: " + retornoDistDFe.Retorno.xMotivo);
                        }

                        else
                        {
                            // Other statuses are logged on the record with their code and reason
                            // instead of raising an error.
                            ManifestacaoDFeDAO.Instance.AtualizarLogManifestacao(manifestacao, "Download do Documento: " + retornoDistDFe.Retorno.cStat.ToString() + " - " + retornoDistDFe.Retorno.xMotivo);
                            itemLocalizado = false;
                            cont += 1;
                        }
                    }

                    else
                    {
                        // A null answer is logged as an unavailable web service, using the fixed
                        // code 404 in the text.
                        ManifestacaoDFeDAO.Instance.AtualizarLogManifestacao(manifestacao, "Download do Documento: 404 - Serviço do WebService Indisponível ");
                        itemLocalizado = false;
                        cont += 1;
                    }

                } while (itemLocalizado);

                // An empty string tells the caller that no XML was obtained.
                return "";
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
