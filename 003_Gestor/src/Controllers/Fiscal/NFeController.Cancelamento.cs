/*
 * Cancels an authorised NF-e with SEFAZ and records the outcome on the invoice and on disk. It
 * builds the service settings for the invoice's company and model, sends the cancellation event,
 * and saves the sent and returned XML. It then reads the event result. A normal cancellation is
 * saved as CANCELADA with the local justification and time. A late cancellation is looked up again
 * through the protocol query and saved as CANCELADA_FORA_PRAZO with SEFAZ's own data. Any other
 * result throws, and the invoice is left unchanged.
 */
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using DFe.Utils;
using FastReport;
using FastReport.Bars;
using FastReport.DevComponents.DotNetBar;
using FastReport.PivotGrid;
using FastReport.PivotGrid.Params;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Models.Fiscal;
using Gestor.Models.Sistema;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using NFe.Classes;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Servicos.Consulta;
using NFe.Classes.Servicos.Evento;
using NFe.Classes.Servicos.Tipos;
using NFe.Danfe.Fast;
using NFe.Servicos;
using NFe.Servicos.Retorno;
using NFe.Utils;
using NFe.Validacao;
using System;
using System.Data;
using DevExpress.XtraGrid.Columns;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Forms;
using System.Xml;

namespace Gestor.Controllers.Fiscal
{
    public partial class NFeController : FiscalController
    {
        public void CancelarNFe(NotaFiscal notaFiscal, string xJust)
        {
            var configuracaoServico = ObterConfiguracaoServico(notaFiscal.EmpresaId, null);
            string modelo = notaFiscal.Modelo.ToString();
            // The text of notaFiscal.Modelo must match a ModeloDocumento member name, or
            // Enum.Parse throws ArgumentException before anything is sent.
            configuracaoServico.ModeloDocumento = (DFe.Classes.Flags.ModeloDocumento)Enum.Parse(typeof(DFe.Classes.Flags.ModeloDocumento), modelo);
            ServicosNFe servicoNFe = new ServicosNFe(configuracaoServico);

            var cnpj = Convert.ToString(Get<Empresa>(notaFiscal.EmpresaId).Cnpj);
            // The two leading arguments are fixed at 1. The invoice's authorisation protocol, its
            // Id, the justification and the company CNPJ make up the event.
            RetornoRecepcaoEvento retornoEvento = servicoNFe.RecepcaoEventoCancelamento(1, 1, notaFiscal.Protocolo, notaFiscal.Id, xJust, cnpj);

            if (retornoEvento != null)
            {
                try
                {
                    // The raw request and reply are written before the result is inspected, so
                    // they are kept even when a later step throws. A write failure only shows a
                    // warning and does not stop the cancellation.
                    CriarProcEventoNFe(retornoEvento.EnvioStr, "-env-canc", ModeloSerieFiscalEnum.NFe, TipoDiretorioXMLEnum.CANCELADO, cnpj, false);
                    CriarProcEventoNFe(retornoEvento.RetornoStr, "-ret-canc", ModeloSerieFiscalEnum.NFe, TipoDiretorioXMLEnum.CANCELADO, cnpj, false);
                }
                catch(Exception ex)
                {
                    DialogResult dialogResult = CustomMessageBoxGestor.Show("Anexo resposta da SEFAZ não foi gravado, porém a nota foi autorizada na SEFAZ. Não é necessário reenviar a nota fiscal novamente, você pode consultar o anexo mais tarde.", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // Each branch that falls through to the file write below assigns this variable, and
            // every other path throws, so it is always set when it is read.
            procEventoNFe procEventoCancelamento;
            if (retornoEvento != null && retornoEvento.Retorno != null)
            {
                // cStat 128 here is the status of the batch as a whole; each event inside it
                // carries its own cStat, checked below, so a batch-level 128 alone does not mean
                // the invoice was cancelled.
                if (retornoEvento.Retorno.cStat == 128)
                {
                    // Only the first event reply is read, because a single cancellation event is
                    // sent.
                    var retornoEventoCancelamento = retornoEvento.Retorno.retEvento.FirstOrDefault();

                    // A batch status of 128 with no event inside is treated as a failure rather
                    // than a cancellation.
                    if (retornoEventoCancelamento == null || retornoEventoCancelamento.infEvento == null)
                        throw new Exception("Falha no cancelamento da NF-e, o retorno do evento não foi encontrado");

                    var retEventoCanc = retornoEventoCancelamento.infEvento;

                    // Status 135 is treated as a normal cancellation. The justification and time
                    // come from this call and from the local clock.
                    if (retEventoCanc.cStat == 135)
                    {
                        notaFiscal.Justificativa = xJust;
                        notaFiscal.ProtocoloCancelamento = retEventoCanc.nProt;
                        notaFiscal.SituacaoNFe = SituacaoNFeEnum.CANCELADA;
                        notaFiscal.Cancelamento = DateTime.Now;
                        notaFiscal.UsuarioCancelamentoId = UtilitariosGestor.ObterUsuarioLogado().Id;
                        notaFiscal.UsuarioCancelamento = UtilitariosGestor.ObterUsuarioLogado().Nome;
                        // The database is updated before the proc XML is written, so a later file
                        // failure cannot undo the cancelled status.
                        DALNotaFiscal.UpdateNotaFiscal(this, notaFiscal);
                        // SingleOrDefault throws if more than one proc event came back. If none
                        // came back, the file write below is skipped.
                        procEventoCancelamento = retornoEvento.ProcEventosNFe.SingleOrDefault();
                    }
                    else if (retEventoCanc.cStat == 155)  //Cancelado fora de prazo SEFAZ Sem NPROT para gravar no XML Proc
                    {
                        // The event reply carries no protocol in this case, so the invoice is
                        // queried again by its Id to fetch the registered cancellation event.
                        RetornoNfeConsultaProtocolo retornoNfeConsultaProtocolo = servicoNFe.NfeConsultaProtocolo(notaFiscal.Id);
                        if (retornoNfeConsultaProtocolo == null || retornoNfeConsultaProtocolo.Retorno == null || retornoNfeConsultaProtocolo.Retorno.procEventoNFe.Count == 0)
                            throw new Exception("Falha ao consultar cancelamento fora de prazo, o retorno do evento não foi encontrado");

                        // Only the cancellation event is kept from all events returned for the
                        // invoice. Two such events would make SingleOrDefault throw.
                        procEventoCancelamento = retornoNfeConsultaProtocolo.Retorno.procEventoNFe.Where(x => x.evento.infEvento.tpEvento == NFeTipoEvento.TeNfeCancelamento).SingleOrDefault();
                        if (procEventoCancelamento == null)
                        {
                            throw new Exception("Falha ao consultar cancelamento fora de prazo, o retorno do evento não foi encontrado");
                        }

                        // SEFAZ's stored justification, protocol and registration time replace the
                        // local values, so the xJust argument is not used in this branch.
                        notaFiscal.Justificativa = procEventoCancelamento.evento.infEvento.detEvento.xJust;
                        notaFiscal.ProtocoloCancelamento = procEventoCancelamento.retEvento.infEvento.nProt;
                        DateTime dataCanceladoFP = procEventoCancelamento.retEvento.infEvento.dhRegEvento;
                        notaFiscal.SetPropertyValue(x => x.Cancelamento, ref dataCanceladoFP);
                        notaFiscal.SituacaoNFe = SituacaoNFeEnum.CANCELADA_FORA_PRAZO;
                        DALNotaFiscal.UpdateNotaFiscal(this, notaFiscal);
                    }
                    else
                    {
                        // Any other event status aborts with SEFAZ's reason text, and the invoice
                        // record is left unchanged.
                        throw new Exception(retEventoCanc.xMotivo);
                    }

                    try
                    {
                        if (procEventoCancelamento != null)
                        {
                            // The file is named by the invoice access key from the event plus a
                            // fixed suffix.
                            string nomeArquivo = procEventoCancelamento.evento.infEvento.chNFe + "-procEventoNFe";
                            CriarProcEventoNFe(FuncoesXml.ClasseParaXmlString(procEventoCancelamento), nomeArquivo, ModeloSerieFiscalEnum.NFe, TipoDiretorioXMLEnum.CANCELADO, cnpj, false);
                        }
                    }
                    catch (Exception ex)
                    {
                        // At this point the invoice is already saved as cancelled, so a failed XML
                        // write only raises an alert.
                        DialogResult dialogResult = CustomMessageBoxGestor.Show("Xml não foi gravado, porém a nota foi autorizada na SEFAZ", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                    throw new Exception("Falha ao preencher NFe - " + retornoEvento.Retorno.xMotivo);
            }
            else
            {
                // This is reached when the send returned nothing, or returned no parsed reply.
                throw new Exception("retornoEvento é null");
            }
        }
    }
}
