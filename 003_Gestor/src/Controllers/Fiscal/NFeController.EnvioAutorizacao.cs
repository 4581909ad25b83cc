/*
 * Sends one NF-e or NFC-e to the tax authority's authorization service and records the outcome on
 * the NotaFiscal record. The note is persisted, converted, signed and schema-validated. NFC-e
 * notes also get their QR code data. It is then sent as a one-note asynchronous lot; under service
 * version 3.10 the receipt is polled for the result. The protocol status is taken from the poll
 * result when present, otherwise from the reception reply, and can be refined by a protocol or
 * status query. A communication failure on an NFC-e can reissue it in offline contingency, and
 * every outcome other than cStat 100 goes to TratarRetornoNaoAutorizado.
 */
using Gestor.Controllers.Sistema;
using Gestor.Abstractions;
using DFe.Classes.Flags;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Models.Fiscal;
using Gestor.Models.Sistema;
using Gestor.Services;
using NFe.Classes;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.InformacoesSuplementares;
using NFe.Classes.Servicos.Recepcao;
using NFe.Servicos;
using NFe.Servicos.Retorno;
using NFe.Utils;
using NFe.Utils.Excecoes;
using NFe.Utils.InformacoesSuplementares;
using NFe.Utils.NFe;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Controllers.Fiscal
{
    public partial class NFeController : FiscalController
    {
        /// <summary>
        /// nfe is optional; when the caller already built the document it is reused as is, apart
        /// from the environment and signature set below.
        /// </summary>
        public void AutorizarNFe(NotaFiscal notaFiscal, NFe.Classes.NFe nfe = null)
        {
            // An Id of 0 marks a note never persisted, so it is inserted first and every later
            // Salvar call updates that row.
            if (notaFiscal.Id == 0)
            {
                Inserir(notaFiscal, null, false);
            }

            if (nfe == null)
            {
                nfe = NotaFiscalController.CriaNFe(this, notaFiscal);
            }

            // The environment always comes from GetTipoAmbiente, overriding whatever CriaNFe or
            // the caller put there.
            nfe.infNFe.ide.tpAmb = GetTipoAmbiente();

            var configuracaoServico = GetConfiguracaoNFe(notaFiscal.EmpresaId);

            // The service configuration is per company, and the document model is copied in so the
            // services address the right model.
            configuracaoServico.ModeloDocumento = nfe.infNFe.ide.mod;

            // Signing must come before Valida, because schema validation expects the signature
            // element to be present.
            nfe.Assina(configuracaoServico, null);

            nfe.Valida(configuracaoServico);

            // This company configuration supplies the CSC pair used for the NFC-e QR code, both
            // here and in the contingency branch.
            var configuracao = ConfiguracaoController.ConsultaConfiguracaoPorCodigoEmpresa(notaFiscal.EmpresaId);

            if (nfe.infNFe.ide.mod == ModeloDocumento.NFCe)
            {
                if (String.IsNullOrEmpty(configuracao.CSC_ID))
                {
                    throw new ValidacaoException(
                        Mensagem.Sistema.EmissorNomeFalta.GetDescription()
                    );
                }

                if (String.IsNullOrEmpty(configuracao.CSC_Numero))
                {
                    throw new ValidacaoException(
                        Mensagem.Sistema.CodigoSeguranca.GetDescription()
                    );
                }

                // infNFeSupl is built after signing, because the consultation URL and the QR code
                // are derived from the signed document and the CSC values.
                nfe.infNFeSupl = new infNFeSupl();

                nfe.infNFeSupl.urlChave = nfe.infNFeSupl.ObterUrlConsulta(
                    nfe,
                    NFe.Utils.VersaoQrCode.Versao100
                );

                nfe.infNFeSupl.qrCode = nfe.infNFeSupl.ObterUrlQrCode(
                    nfe,
                    NFe.Utils.VersaoQrCode.Versao100,
                    configuracao.CSC_ID,
                    configuracao.CSC_Numero
                );
            }

            var servicosNFe = new ServicosNFe(configuracaoServico, null);

            // These locals keep their defaults when no reply carries them; with cStat left at 0
            // the flow ends in TratarRetornoNaoAutorizado.
            RetornoNFeAutorizacao retornoRecepcao = null;

            var cStat = 0;
            var xMotivo = string.Empty;

            var chaveConsultaProtocolo = string.Empty;
            var protocoloAutorizacao = string.Empty;
            var dataRecebimento = string.Empty;

            RetornoNFeRetAutorizacao retornoRetornoEnvio = null;

            infRec infoRecibo = null;

            var cStatLote = 0;

            try
            {
                // The status is moved to LoteIniciado and saved before any network call, so an
                // interrupted send leaves the note marked as started; a note already at
                // LoteJaIniciado keeps that value.
                if (notaFiscal.Situacao != SituacaoNFeEnum.LoteJaIniciado)
                    notaFiscal.Situacao = SituacaoNFeEnum.LoteIniciado;

                Salvar(notaFiscal, null, false);

                // Both branches send the same single-note lot, with lot number 1, asynchronously
                // and uncompressed.
                if (ConfiguracaoServico.Instancia.VersaoNFeAutorizacao == VersaoServico.Versao100)
                {
                    var notaFiscalList = new List<NFe.Classes.NFe> { nfe };

                    retornoRecepcao = servicosNFe.NFeAutorizacao(1,
                                               NFe.Classes.Servicos.Tipos.IndicadorSincronizacao.Assincrono,
                                               notaFiscalList,
                                               false);
                }
                else
                {
                    var notaFiscalList = new List<NFe.Classes.NFe> { nfe };

                    retornoRecepcao = servicosNFe.NFeAutorizacao(1,
                                                            NFe.Classes.Servicos.Tipos.IndicadorSincronizacao.Assincrono,
                                                            notaFiscalList,
                                                            false);
                }

                if (retornoRecepcao == null)
                    throw new BusinessException(NFe.Classes.Servicos.Tipos.ServicoNFe.NFeAutorizacao, Mensagem.Validacoes.Fiscais.NFeImpossivelConsultarNFESefazAutorizadores.GetDescription());

                try
                {
                    // The infNFe Id names the folder or file used for the sent and returned XML
                    // copies.
                    var caminhoXML = Convert.ToString(nfe.infNFe.Id);

                    SalvarArquivoXMLNota(retornoRecepcao.EnvioStr, Mensagem.Sistema.EnvioLoteNota, ModeloSerieFiscalEnum.NFe, TipoDiretorioXMLEnum.Envio, caminhoXML, false);

                    SalvarArquivoXMLNota(retornoRecepcao.RetornoStr, Mensagem.Sistema.RetornoEnvioLoteNota, ModeloSerieFiscalEnum.NFe, TipoDiretorioXMLEnum.Retorno, caminhoXML, false);
                }
                catch (Exception ex)
                {
                    // Failing to save these copies only shows a warning; authorization carries on.
                    MessageBox.Show("Erro ao salvar arquivo XML: " + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Only under service version 3.10 is the receipt polled; otherwise the result is
                // read straight from the reception reply further down.
                if (ConfiguracaoServico.Instancia.VersaoNFeAutorizacao == VersaoServico.Versao310)
                {
                    if (retornoRecepcao != null)
                    {
                        if (retornoRecepcao.Retorno != null)
                        {
                            cStatLote = retornoRecepcao.Retorno.cStat;
                            infoRecibo = retornoRecepcao.Retorno.infRec;
                        }
                    }

                    // Trace: first pass 0 is not above 15 and becomes 15; second pass 15 is not
                    // above 15 and becomes 30; a third pass throws, so the receipt is queried at
                    // most twice.
                    var tentativas = 0;

                    do
                    {
                        if (tentativas > 15)
                            throw new ValidacaoException(Mensagem.Validacoes.Fiscais.NFeQuuantidadeTentativaLoteNota.GetDescription());

                        tentativas += 15;

                        // Without a receipt from the reception reply there is nothing to query, so
                        // the lot is treated as unreachable.
                        if (infoRecibo == null)
                            throw new BusinessException(NFe.Classes.Servicos.Tipos.ServicoNFe.NFeAutorizacao, Mensagem.Validacoes.Fiscais.NFeImpossivelConsultarNFESefazAutorizadores.GetDescription());

                        var retornoRetAutorizacao = servicosNFe.NFeRetAutorizacao(infoRecibo.nRec);

                        if (retornoRetAutorizacao == null)
                            throw new BusinessException(NFe.Classes.Servicos.Tipos.ServicoNFe.NFeRetAutorizacao, Mensagem.Validacoes.Fiscais.NFeImpossivelConsultarNFESefazAutorizadores.GetDescription());

                        retornoRetornoEnvio = retornoRetAutorizacao;

                        // Looping continues while the lot status is 105, which in the NF-e status
                        // codes means the lot is still being processed.
                        if (retornoRetornoEnvio.Retorno != null)
                            cStatLote = retornoRetornoEnvio.Retorno.cStat;

                    } while (cStatLote == 105);
                }
            }
            catch (ComunicacaoException webEx)
            {
                // Only NFC-e notes get an offline contingency path; an NF-e falls through to
                // reading whatever replies were obtained.
                if (nfe.infNFe.ide.mod == ModeloDocumento.NFCe)
                {
                    // As set above, the status reads LoteIniciado here unless the note came in as
                    // LoteJaIniciado, so only that case is reissued offline.
                    if (notaFiscal.Situacao != SituacaoNFeEnum.LoteIniciado)
                    {
                        var notaFiscalVerificacao = new NotaFiscalVerificacao();
                        // The Id is "NFe" followed by the 44-digit access key, so skipping 3
                        // characters and taking 44 yields the key itself.
                        notaFiscalVerificacao.ChaveAcesso = nfe.infNFe.Id.Substring(3, 44);

                        var numeroNotaFiscal = nfe.infNFe.ide.nNF;
                        notaFiscalVerificacao.Numero = numeroNotaFiscal.ToString().PadLeft(9, '0');
                        notaFiscalVerificacao.Situacao = "Contingência offline";
                        notaFiscalVerificacao.MensagemWS = webEx.Message;
                        notaFiscalVerificacao.Operacao = Environment.UserName;

                        var dataErro = DateTime.Now;
                        notaFiscalVerificacao.Hora = dataErro.ToString();

                        // A verification record of the failed attempt is saved under the old
                        // number and key before the document is changed.
                        Salvar(notaFiscalVerificacao, null, false);

                        var identificacao = nfe.infNFe.ide;

                        numeroNotaFiscal = identificacao.nNF;

                        // The contingency document takes the next number, e.g. nNF 1500 becomes
                        // 1501, so it does not reuse the failed attempt's number.
                        identificacao.nNF = numeroNotaFiscal + 1;

                        nfe.infNFe.ide.tpEmis = TipoEmissao.teOffLine;

                        nfe.infNFe.ide.xJust = "Falha de comunicação com o autorizador";

                        nfe.infNFe.ide.dhEmi = DateTime.Now;

                        // Number, emission type, justification and date all changed, so the
                        // document is signed again and the QR data rebuilt to match the new
                        // content.
                        nfe.Assina(configuracaoServico, null);

                        nfe.infNFeSupl.urlChave = nfe.infNFeSupl.ObterUrlConsulta(nfe, NFe.Utils.VersaoQrCode.Versao100);
                        nfe.infNFeSupl.qrCode = nfe.infNFeSupl.ObterUrlQrCode(nfe, NFe.Utils.VersaoQrCode.Versao100, configuracao.CSC_ID, configuracao.CSC_Numero);

                        numeroNotaFiscal = nfe.infNFe.ide.nNF;

                        notaFiscal.Numero = numeroNotaFiscal.ToString().PadLeft(9, '0');

                        notaFiscal.Situacao = SituacaoNFeEnum.Processando;

                        // ChaveAcesso holds the new contingency access key.
                        notaFiscal.ChaveAcesso = nfe.infNFe.Id.Substring(3, 44);

                        notaFiscal.TipoEmissao = TipoEmissaoNFeEnum.teOffLine;

                        notaFiscal.RetornoWebService = "Emitida em contingência offline";

                        notaFiscal.XML = nfe.ObterXmlString();

                        Salvar(notaFiscal, null, false);

                        // The contingency note is stored as Processando and the method ends
                        // without further reply handling.
                        return;
                    }
                }

                if (nfe.infNFe.ide.mod == ModeloDocumento.NFCe)
                {
                    // Any other communication failure on an NFC-e ends the method silently,
                    // leaving the status saved before sending.
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any other failure marks the note LoteNaoEnviado unless it is at LoteIniciado,
                // saves it and rethrows to the caller.
                if (notaFiscal.Situacao != SituacaoNFeEnum.LoteIniciado)
                    notaFiscal.Situacao = SituacaoNFeEnum.LoteNaoEnviado;

                Salvar(notaFiscal, null, false);

                throw ex;
            }

            // The poll result takes priority; its first protNFe supplies status, reason, key,
            // protocol number and receipt date.
            if (retornoRetornoEnvio != null && retornoRetornoEnvio.Retorno != null && retornoRetornoEnvio.Retorno.protNFe != null && retornoRetornoEnvio.Retorno.protNFe.Any())
            {
                cStat = retornoRetornoEnvio.Retorno.protNFe.FirstOrDefault().infProt.cStat;
                xMotivo = retornoRetornoEnvio.Retorno.protNFe.FirstOrDefault().infProt.xMotivo;
                chaveConsultaProtocolo = retornoRetornoEnvio.Retorno.protNFe.FirstOrDefault().infProt.chNFe;
                protocoloAutorizacao = retornoRetornoEnvio.Retorno.protNFe.FirstOrDefault().infProt.nProt;
                dataRecebimento = retornoRetornoEnvio.Retorno.protNFe.FirstOrDefault().infProt.dhRecbto.ToString();

                // Status 103 means the lot was received in the NF-e status codes; any other value
                // marks the note LoteNaoEnviado here, though cStat 100 still leads to Concluido
                // further down.
                if (cStat != 103)
                {
                    notaFiscal.Situacao = SituacaoNFeEnum.LoteNaoEnviado;
                }
            }
            else
            {
                // Without a poll result, the reception reply is used: its own protNFe when it
                // carries one, otherwise just the lot status and reason.
                if (retornoRecepcao != null && retornoRecepcao.Retorno.protNFe != null)
                {
                    cStat = retornoRecepcao.Retorno.protNFe.infProt.cStat;
                    xMotivo = retornoRecepcao.Retorno.protNFe.infProt.xMotivo;
                    chaveConsultaProtocolo = retornoRecepcao.Retorno.protNFe.infProt.chNFe;
                    protocoloAutorizacao = retornoRecepcao.Retorno.protNFe.infProt.nProt;
                    dataRecebimento = retornoRecepcao.Retorno.protNFe.infProt.dhRecbto.ToString();
                }
                else if (retornoRecepcao != null && retornoRecepcao.Retorno != null)
                {
                    cStat = retornoRecepcao.Retorno.cStat;
                    xMotivo = retornoRecepcao.Retorno.xMotivo;
                }
            }

            // This check is case-insensitive; a reason containing the protocol-query marker causes
            // the protocol to be queried by access key.
            if (xMotivo.ToUpper().IndexOf("TEXTO_CONSULTA_PROTOCOLO") >= 0)
            {
                if (xMotivo.ToUpper().IndexOf("TEXTO_REJEICAO") >= 0)
                {
                    // When the reason also contains the rejection marker, the note goes through
                    // TratarRetornoNaoAutorizado before the protocol query still runs.
                    TratarRetornoNaoAutorizado(notaFiscal, xMotivo);
                }

                var retornoConsulta = servicosNFe.NfeConsultaProtocolo(chaveConsultaProtocolo);

                if (retornoConsulta == null || retornoConsulta.Retorno == null)
                {
                    throw new ValidacaoException("Não foi possível consultar o protocolo da nota fiscal.");
                }

                // The query result replaces cStat and xMotivo; protocol number and date change
                // only when the query carries infProt, while the key stays the one from the
                // earlier reply.
                cStat = retornoConsulta.Retorno.cStat;
                xMotivo = retornoConsulta.Retorno.xMotivo;

                if (retornoConsulta.Retorno.protNFe != null)
                {
                    if (retornoConsulta.Retorno.protNFe.infProt != null)
                    {
                        protocoloAutorizacao = retornoConsulta.Retorno.protNFe.infProt.nProt;
                        dataRecebimento = retornoConsulta.Retorno.protNFe.infProt.dhRecbto.ToString();
                    }
                }
            }
            else if (xMotivo.IndexOf("TEXTO_CONSULTA_STATUS") > -1)
            {
                var consultarStatus = EnviarConsultaDeStatus(xMotivo, notaFiscal);

                if (!String.IsNullOrEmpty(consultarStatus))
                {
                    xMotivo = consultarStatus;
                }
            }

            // Status 100 is the NF-e code for authorized use; only this value marks the note
            // Concluido.
            if (cStat == 100)
            {
                notaFiscal.Protocolo = protocoloAutorizacao;

                notaFiscal.ChaveAcesso = chaveConsultaProtocolo;

                notaFiscal.Situacao = SituacaoNFeEnum.Concluido;

                notaFiscal.RetornoWebService = xMotivo;

                notaFiscal.Cstat = cStat;

                notaFiscal.ProtocoloDH = dataRecebimento;

                // The stored XML wraps the signed document with the protocol and version from the
                // same reply used above, the poll result when present.
                notaFiscal.XML = new nfeProc
                {
                    NFe = nfe,
                    protNFe = retornoRetornoEnvio != null ? retornoRetornoEnvio.Retorno.protNFe.FirstOrDefault() : retornoRecepcao.Retorno.protNFe,
                    versao = retornoRetornoEnvio != null ? retornoRetornoEnvio.Retorno.versao : retornoRecepcao.Retorno.versao
                }
                .ObterXmlString();

                try
                {
                    // The authorized XML is written under the Autorizadas directory as the access
                    // key plus ".xml"; a write failure only warns, and the note is still saved.
                    File.WriteAllText(
                        Path.Combine(
                            RetornaDiretorioXML(notaFiscal.Modelo, TipoDiretorioXMLEnum.Autorizadas, Convert.ToString(nfe.infNFe.Id), false),
                            notaFiscal.ChaveAcesso + ".xml"
                        ),
                        notaFiscal.XML
                    );
                }
                catch (Exception ex)
                {
                    var result = MessageBox.Show(Mensagem.Sistema.NotaAutorizada.GetDescription() + ex.Message,
                        string.Empty,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }

                // The authorized XML is also passed on for the company's output folder before the
                // record is saved.
                NotaFiscalController.AlterarSituacaoNotaFiscalPastaSaida(this, notaFiscal.EmpresaId, NotaFiscalTipoXMLEnum.Autorizada, notaFiscal.XML);

                Salvar(notaFiscal, null, false);

                return;
            }

            // Every status other than 100, including the default 0 when no reply was read, is
            // handled as not authorized.
            TratarRetornoNaoAutorizado(notaFiscal, xMotivo);
        }
    }
}
