/*
 * Prints and authorizes CT-e transport documents for a ConhecimentoTransporte record, as part of
 * the partial CTeController. Both actions start from BuildCte. Authorization sends the document
 * through ServicoEnviarCte and reads the receipt protocol. On success it writes the combined
 * cteProc XML back into the record's XMLEnvio, and Imprimir later parses that XML to print the
 * DACTE. Every method logs failures through ExceptionHandler.Registrar with its local state and
 * rethrows. A rejection discards the record and raises an exception carrying the service's reason
 * or a code.
 */
using System;
using System.Linq;
using Gestor.Modelos;
using System.Windows.Forms;
using NFe.Utils;
using CTe.Classes;
using CTe.Servicos.EnviarCte;
using CTe.Dacte.Base;
using CTe.Classes.Informacoes;
using CTe.Classes.Informacoes.ValePedagio;
using CTe.Classes.Informacoes.rodo.lotacao;
using CTe.Classes.Informacoes.Tomador;
using CTe.Classes.Informacoes.complemento;
using CTe.Classes.Informacoes.observacoes;
using CTe.Classes.Servicos;
using CTe.Classes.Informacoes.Endereco;
using CTe.Classes.Informacoes.ICMS;
using CTe.Classes.Informacoes.Seguro;
using DFe.Utils;
using CTe.Classes.Informacoes.ICMSUFDest;
using CTe.Classes.Informacoes.ComplElemCte;
using System.IO;
using CTe.Classes.Informacoes.infCTeNorm.infServico;
using CTe.Classes.Informacoes.infCTeNorm;

namespace Gestor.Controllers
{
    public partial class CTeController
    {
        /// <summary>
        /// Prints the DACTE from the stored authorized XML when there is one; otherwise prints from
        /// a freshly built and signed document.
        /// </summary>
        public void Imprimir( ConhecimentoTransporte registro )
        {
            // These are declared outside the try so the catch can hand whatever was built so far
            // to the exception log.
            cteProc xmlProc = null;
            ConfiguracaoDacte configuracao = null;
            CTe.Classes.CTe cte = null;
            MemoryStream logoEmpresa = null;
            try
            {
                xmlProc = null;

                if (!string.IsNullOrWhiteSpace(registro.XMLEnvio))
                {
                    xmlProc = FuncoesXml.XmlStringParaClasse<cteProc>(registro.XMLEnvio);
                }
                else
                {
                    // With no stored XML, the document is rebuilt from the record and signed here.
                    // It is not sent to the service.
                    cte = BuildCte( registro );

                    Assinador.AssinarCteV300(cte);
                    // This protocol carries only the version and no authorization data. It exists
                    // because cteProc needs a protCTe to wrap the document for printing.
                    CTe.Classes.Protocolo.protCTe Protocolo = new CTe.Classes.Protocolo.protCTe()
                    {
                        versao = CTe.Classes.Servicos.Tipos.versao.VersaoCTe300
                    };

                    xmlProc = new cteProc()
                    {
                        CTe = cte,
                        protCTe = Protocolo,
                        versao = CTe.Classes.Servicos.Tipos.versao.VersaoCTe300
                    };
                }

                configuracao = new ConfiguracaoDacte();
                if ( AppInfo.Configuracao.CteLogo != null )
                {
                    // The logo is re-encoded in its own RawFormat and copied out with ToArray
                    // before the using block disposes the stream.
                    using (logoEmpresa = new MemoryStream())
                    {
                        AppInfo.Configuracao.CteLogo.Save(logoEmpresa, AppInfo.Configuracao.CteLogo.RawFormat);
                        configuracao.logo = logoEmpresa.ToArray();
                    }
                }

                Dacte dacte = new Dacte(xmlProc, configuracao, @"");
                dacte.Imprimir( true );
            }
            catch (Exception ex)
            {
                ExceptionHandler.Registrar(ex, this, registro, xmlProc, configuracao, cte, logoEmpresa);
                throw;
            }
        }

        /// <summary>
        /// Always ends in an exception: it discards the record, then throws with the given reason
        /// or code as the message. The throw is caught here, logged, and rethrown to the caller.
        /// </summary>
        private void RejeitarRegistro( ConhecimentoTransporte conhecimentoTransporte, string codigo )
        {
            try
            {
                conhecimentoTransporte.Descartar();
                throw new Exception(codigo);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Registrar(ex, this, conhecimentoTransporte, codigo );
                throw;
            }
        }

        /// <summary>
        /// Returns the protocol info on acceptance. Every other outcome goes through
        /// RejeitarRegistro and therefore surfaces as an exception.
        /// </summary>
        public CTe.Classes.Protocolo.infProt AutorizarCTe( ConhecimentoTransporte registro )
        {
            CTe.Classes.CTe cte = null;
            RetornoEnviarCte retornoEnviarCte = null;
            CTe.Classes.Protocolo.protCTe Protocolo = null;
            String xmlDFeEnvio = null;
            DateTimeOffset dataRecebimento = default(DateTimeOffset);
            try
            {
                cte = BuildCte( registro );

                retornoEnviarCte = new ServicoEnviarCte().Enviar(1, cte, null);

                if( retornoEnviarCte != null  )
                {
                    // cStat 103 (batch received) on the send response is the only path that reads the receipt
                    // protocol; any other status rejects the record with the service's reason.
                    if (retornoEnviarCte.RetEnviCte.cStat == 103)
                    {
                        // Only the first protocol in the receipt is read, so a 103 response is
                        // expected to carry at least one entry.
                        Protocolo = retornoEnviarCte.RetConsReciCTe.protCTe[0];
                        if (Protocolo.infProt.cStat == 100 || Protocolo.infProt.cStat == 150)
                        {
                            // For status 150, the protocol is fetched again by access key, and
                            // those values are what get stored and returned.
                            if (Protocolo.infProt.cStat == 150)
                                Protocolo = GetCteProtocol(Protocolo.infProt.chCTe);

                            // Joins the sent document and its protocol into the cteProc that
                            // Imprimir later parses from XMLEnvio.
                            var cteProcFinal = new cteProc();
                            cteProcFinal.CTe = cte;
                            cteProcFinal.protCTe = Protocolo;
                            cteProcFinal.versao = CTe.Classes.Servicos.Tipos.versao.VersaoCTe300;

                            xmlDFeEnvio = FuncoesXml.ClasseParaXmlString<cteProc>(cteProcFinal);

                            dataRecebimento = Protocolo.infProt.dhRecbto;
                            // Keeps the record's own Numero. DateTimeOffset.DateTime stores the
                            // clock time of dhRecbto without its offset.
                            registro.AtualizarDados("[unreadable]",
                                            Protocolo.infProt.cStat,
                                            registro.Numero,
                                            Protocolo.infProt.chCTe,
                                            Protocolo.infProt.nProt,
                                            dataRecebimento.DateTime,
                                            Protocolo.infProt.xMotivo,
                                            xmlDFeEnvio );

                            return Protocolo.infProt;
                        }
                        else
                        {
                            RejeitarRegistro(registro, Protocolo.infProt.xMotivo);
                        }
                    }
                    else
                    {
                        RejeitarRegistro(registro, retornoEnviarCte.RetEnviCte.xMotivo);
                    }
                }
                else
                {
                    RejeitarRegistro(registro, "CTe_006");
                }

                return null;
            }
            catch (Exception ex)
            {
                // Rejections thrown by RejeitarRegistro are caught here too. They are logged a
                // second time, now with the send state, before being rethrown.
                ExceptionHandler.Registrar(ex, this, registro, cte, retornoEnviarCte, Protocolo, xmlDFeEnvio, dataRecebimento);
                throw;
            }
        }
    }
}
