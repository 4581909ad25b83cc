/*
 * Resolves a pending NF-e send return for one invoice. It loads the NotaFiscal by the pending
 * record's Codigo, parses its stored cancellation event XML, and branches on the returned cStat.
 * One branch requests an inutilização of that invoice's single number through NFeUtil. It then
 * either saves the record via SaveReturnFiles, merges it into a stored record found by
 * FindInutilizacao and filled by ApplyEventReturn, or only writes the returned XML to disk.
 * Another branch applies the event inside Transacao.Transmitir. Outcomes and exception messages
 * are written back onto the pending record.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate;
using NHibernate.Criterion;
using Singletons;
using SuperNF.Classes;

namespace Gestor
{

    public partial class frmGerenciamentoXML : JanelaSemDados
    {
        /// <summary>
        /// Works on the pending record in place instead of returning a result: outcomes go into
        /// StatusRetorno or are added as return messages. Exceptions from the steps, including the
        /// rethrow in the transmit branch, are caught at the end, where the message is recorded and
        /// gridView is refreshed.
        /// </summary>
        private void ProcessPendingReturn(RetornoEnvioNFePendente retornoEnvioNFePendente)
        {
            var processor = new EventReturnProcessor();
            processor.PendingReturn = retornoEnvioNFePendente;
            try
            {
                // This session serves the invoice lookup and is passed to SaveReturnFiles;
                // FindInutilizacao opens a session of its own.
                var nhSession = InternalHolder010.OpenSession();

                // NHibernate's Get returns null when no invoice has this Codigo, so the next line
                // would throw and the outer catch would record that message.
                processor.Invoice = nhSession.Get<NotaFiscal>(processor.PendingReturn.Codigo);

                if (!string.IsNullOrEmpty(processor.Invoice.XML_Cancelamento))
                {
                    // A null parse result means no return tag could be read, and processing stops
                    // with an explanatory message.
                    processor.EventReturn = Xml.ProcessarRetornoNFeEvento(processor.Invoice.XML_Cancelamento);

                    if (processor.EventReturn == null)
                    {
                        processor.PendingReturn.AdicionarMensagemRetorno("O retorno do envio SEFAZ informou que a nota fiscal não foi autorizada, mas não veio com o XML de retorno, assim tentei buscar na SEFAZ e o retorno não teve tag de retorno definido.");
                        return;
                    }

                    // A cStat of zero also stops here: a message is added and nothing is saved or
                    // written.
                    if (processor.EventReturn.cStat == 0)
                    {
                        processor.PendingReturn.AdicionarMensagemRetorno("Foi configurado no Configurações para forçar o cancelamento da Nota sem retorno autorizado da SEFAZ , Isso quer dizer, que se não teve uma consulta do SEFAZ, o sistema irá considerar a operação desta Nota Fiscal como Cancelada pela falta de consulta. Nota Fiscal tentará cancelar ");
                        return;
                    }

                    // For this status the invoice's number is voided as a range of one.
                    // NumeroInicial and NumeroFinal both take the invoice number, and the record
                    // gets the invoice's series and a fixed justification.
                    if (processor.EventReturn.cStat == IntConstants.GetIndex(59032))
                    {
                        var context = new EventContext();
                        var notaFiscalInutilizacao = new NotaFiscalInutilizacao();
                        notaFiscalInutilizacao.DataInutilizacao = DateTime.Now;
                        notaFiscalInutilizacao.NumeroInicial = processor.Invoice.Numero;
                        notaFiscalInutilizacao.NumeroFinal = processor.Invoice.Numero;
                        notaFiscalInutilizacao.Serie = processor.Invoice.Serie;
                        notaFiscalInutilizacao.Justificativa = StringTable.GetString(114137);
                        // The protocol, key and reason of the answer are copied onto the new
                        // record before its status is checked, so every branch below sees them.
                        context.EventReturn = Ferramentas.NFeUtil.InutilizarNFe(notaFiscalInutilizacao);
                        notaFiscalInutilizacao.Protocolo = context.EventReturn.nProt;
                        notaFiscalInutilizacao.ChaveAcessoEvento = context.EventReturn.chNFe;
                        notaFiscalInutilizacao.RetornoWS = context.EventReturn.xMotivo;

                        // These are two alternative statuses that also lead to saving, but only
                        // after merging with a record already stored for this series and number.
                        var situacoes = new List<int>();
                        situacoes.Add(IntConstants.GetIndex(59036));
                        situacoes.Add(IntConstants.GetIndex(59040));

                        // On this status the record is validated and then persisted, with its
                        // file, by SaveReturnFiles.
                        if (context.EventReturn.cStat == IntConstants.GetIndex(59044))
                        {
                            notaFiscalInutilizacao.Validar(IntConstants.GetIndex(59048) != 0);
                            SaveReturnFiles(processor.Invoice, processor.PendingReturn, context.EventReturn, notaFiscalInutilizacao, nhSession);
                        }
                        else if (situacoes.Where(context.MatchesStatus).Count() > IntConstants.GetIndex(59052))
                        {
                            // This branch runs when more of the two alternative statuses are
                            // accepted by context.MatchesStatus than the IntConstants threshold. A
                            // stored record replaces the new one if found, and ApplyEventReturn
                            // fills only its blank fields, so stored values win.
                            notaFiscalInutilizacao = FindInutilizacao(notaFiscalInutilizacao) ?? notaFiscalInutilizacao;
                            notaFiscalInutilizacao = ApplyEventReturn(notaFiscalInutilizacao, context.EventReturn);
                            SaveReturnFiles(processor.Invoice, processor.PendingReturn, context.EventReturn, notaFiscalInutilizacao, nhSession);
                        }
                        else
                        {
                            // Any other status saves nothing to the database. The raw answer XML
                            // is written into the folder of DiretorioArquivo under a name built
                            // from the key and cStat, and the reason goes into StatusRetorno.
                            var nomeArquivo = string.Format(StringTable.GetString(114275), context.EventReturn.chNFe, context.EventReturn.cStat);
                            var pasta = Path.GetDirectoryName(context.EventReturn.DiretorioArquivo);
                            var caminho = Path.Combine(pasta, nomeArquivo);
                            if (!string.IsNullOrEmpty(pasta))
                            {
                                if (!Directory.Exists(pasta))
                                {
                                    Directory.CreateDirectory(pasta);
                                }
                            }

                            // An existing file is kept, so reprocessing the same key and status
                            // writes it only once.
                            if (!File.Exists(caminho))
                            {
                                File.WriteAllText(caminho, context.EventReturn.XML);
                            }

                            processor.PendingReturn.StatusRetorno = string.Concat(StringTable.GetString(114298), context.EventReturn.xMotivo);
                        }
                    }
                    else if (processor.EventReturn.cStat == IntConstants.GetIndex(59056))
                    {
                        try
                        {
                            // If the processor's ApplyEventReturn fails inside
                            // Transacao.Transmitir, the exception is rethrown and ends in the
                            // outer catch as a return message.
                            Transacao.Transmitir(processor.ApplyEventReturn);
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                }
                else
                {
                    // Without stored cancellation XML nothing is parsed; only a fixed status text
                    // is set.
                    processor.PendingReturn.StatusRetorno = StringTable.GetString(114343);
                }
            }
            catch (Exception ex)
            {
                processor.PendingReturn.AdicionarMensagemRetorno(ex.Message);
                gridView.RefreshData();
            }
        }

        /// <summary>
        /// Merges an event answer into a voiding record, filling only empty fields: null or empty
        /// strings, cStat 0, and DateTime.MinValue for the date. For example, a stored record with
        /// Protocolo set and RetornoWS empty keeps its protocol and takes arr.xMotivo as RetornoWS.
        /// It returns the same instance, or null for null input.
        /// </summary>
        private NotaFiscalInutilizacao ApplyEventReturn(NotaFiscalInutilizacao notaFiscalInutilizacao, NFeRetornoEvento arr)
        {
            var dataRecebimento = default(DateTime);
            if (notaFiscalInutilizacao != null)
            {
                if (string.IsNullOrEmpty(notaFiscalInutilizacao.ChaveAcessoEvento))
                {
                    notaFiscalInutilizacao.ChaveAcessoEvento = arr.chNFe;
                }

                if (notaFiscalInutilizacao.cStat == 0)
                {
                    notaFiscalInutilizacao.cStat = arr.cStat;
                }

                if (notaFiscalInutilizacao.DataInutilizacao == DateTime.MinValue)
                {
                    // dhRecibo is converted through Tratamento.Atribuir, and dataRecebimento
                    // starts at default(DateTime).
                    Tratamento.Atribuir(arr.dhRecibo, out dataRecebimento);
                    notaFiscalInutilizacao.DataInutilizacao = dataRecebimento;
                }

                if (string.IsNullOrEmpty(notaFiscalInutilizacao.Justificativa))
                {
                    // Justificativa and RetornoWS both fall back to the same xMotivo.
                    notaFiscalInutilizacao.Justificativa = arr.xMotivo;
                }

                if (string.IsNullOrEmpty(notaFiscalInutilizacao.Protocolo))
                {
                    notaFiscalInutilizacao.Protocolo = arr.nProt;
                }

                if (string.IsNullOrEmpty(notaFiscalInutilizacao.ProtocoloDataHora))
                {
                    notaFiscalInutilizacao.ProtocoloDataHora = arr.dhRecibo;
                }

                if (string.IsNullOrEmpty(notaFiscalInutilizacao.RetornoWS))
                {
                    notaFiscalInutilizacao.RetornoWS = arr.xMotivo;
                }

                if (string.IsNullOrEmpty(notaFiscalInutilizacao.XML))
                {
                    notaFiscalInutilizacao.XML = arr.XML;
                }
            }


            return notaFiscalInutilizacao;
        }

        /// <summary>
        /// Runs the voiding update through InvoiceVoidProcessor.ApplyVoiding inside
        /// Transacao.Transmitir, then writes the answer XML to disk. The file is written only after
        /// that call returns, so an exception there leaves no file.
        /// </summary>
        private void SaveReturnFiles(NotaFiscal notaFiscal, RetornoEnvioNFePendente retornoEnvioNFePendente, NFeRetornoEvento arr, NotaFiscalInutilizacao notaFiscalInutilizacao, ISession nhSession)
        {
            var processor = new InvoiceVoidProcessor();
            processor.Voiding = notaFiscalInutilizacao;
            processor.EventReturn = arr;
            processor.Invoice = notaFiscal;
            processor.PendingReturn = retornoEnvioNFePendente;
            Transacao.Transmitir(processor.ApplyVoiding);

            // One status gets the key plus a fixed suffix. Other statuses get a formatted name
            // with the key, a fixed text and the cStat, so answers with different statuses for one
            // key land in different files.
            var nomeArquivo = processor.EventReturn.cStat == IntConstants.GetIndex(59060)
                ? string.Concat(processor.EventReturn.chNFe, StringTable.GetString(114476))
                : string.Format(StringTable.GetString(114422), processor.EventReturn.chNFe, StringTable.GetString(114453), processor.EventReturn.cStat);
            var pasta = Path.GetDirectoryName(processor.EventReturn.DiretorioArquivo);
            string newfilePath = Path.Combine(pasta, nomeArquivo);

            // The folder is created only when DiretorioArquivo yields a non-empty directory, and
            // an existing file of the same name is never overwritten.
            if (!string.IsNullOrEmpty(pasta))
            {
                if (!Directory.Exists(pasta))
                {
                    Directory.CreateDirectory(pasta);
                }
            }

            if (!File.Exists(newfilePath))
            {
                File.WriteAllText(newfilePath, processor.EventReturn.XML);
            }
        }

        /// <summary>
        /// Looks up a stored voiding record with the given record's series, starting number and
        /// model, returning null for null input. UniqueResult gives null when nothing matches,
        /// which the caller replaces with its own record via ??.
        /// </summary>
        private NotaFiscalInutilizacao FindInutilizacao(NotaFiscalInutilizacao notaFiscalInutilizacao)
        {
            var serie = 0;
            var numero = 0;
            if (notaFiscalInutilizacao == null)
            {
                return null;
            }

            // Series and starting number are converted to ints through Tratamento.Atribuir, and
            // the query compares strings rebuilt from those ints.
            Tratamento.Atribuir(notaFiscalInutilizacao.Serie.Serie, out serie);
            Tratamento.Atribuir(notaFiscalInutilizacao.NumeroInicial, out numero);
            // Series and number each match either their left-padded form or their plain form, so
            // rows stored either way are found; for example, numero 42 matches its padded string
            // and "42".
            notaFiscalInutilizacao = InternalHolder010.OpenSession().CreateCriteria<NotaFiscalInutilizacao>()
                .Add(Restrictions.Or(
                    Restrictions.Eq("Serie", serie.ToString().PadLeft(IntConstants.GetIndex(59064), (char)IntConstants.GetIndex(59068))),
                    Restrictions.Eq("Serie", serie.ToString())))
                .Add(Restrictions.Or(
                    Restrictions.Eq("Numero", numero.ToString().PadLeft(IntConstants.GetIndex(59072), (char)IntConstants.GetIndex(59076))),
                    Restrictions.Eq("Numero", numero.ToString())))
                .Add(Restrictions.Eq("ModeloNotaFiscal", notaFiscalInutilizacao.Serie.Modelo))
                .UniqueResult<NotaFiscalInutilizacao>();

            return notaFiscalInutilizacao;
        }

    }
}
