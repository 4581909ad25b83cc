/*
 * Sends a correction-letter event for a model 55 NF-e through the ServicosNFe client and records
 * the outcome. CartaCorrecao works out the event sequence from stored NotaFiscalEvento rows when
 * none is given, then calls the event reception service with the invoice's lot number, key,
 * justification text and company CNPJ. It writes the sent and returned XML to disk, then acts on
 * the status codes. On registration it saves a NotaFiscalEvento and the procEventoNFe XML; on the
 * maximum-letters status it can retry by calling itself; on anything else it throws. CommonExecute
 * updates the invoice's situation and reason, saves the invoice, and then throws with the given
 * text.
 */
using DevExpress.XtraEditors;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Models;
using Gestor.Models.Fiscal;
using Gestor.Models.Sistema;
using Gestor.Views.Fiscal;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Cobranca.Fatura;
using NFe.Classes.Informacoes.Cobranca.Duplicata;
using NFe.Classes.Informacoes.Cobranca.Pagamento;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.IPI;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Endereco;
using NFe.Classes.Informacoes.Identificacao;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.InformacoesSupl;
using NFe.Classes.Informacoes.InformacoesSupl.QrCode;
using NFe.Classes.Informacoes.Observacoes;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Informacoes.Transporte.Reboque;
using NFe.Classes.Informacoes.Transporte.Volume;
using NFe.Danfe.Base.NFe;
using NFe.Danfe.Fast.NFCE;
using NFe.Danfe.Fast.NFe;
using NFe.Servicos;
using NFe.Utils;
using NFe.Utils.NFe;
using SharpBal;
using System;
using System.Linq;
using System.Windows.Forms;
using Pessoa = Gestor.Models.Pessoa.Pessoa;
using Venda = Gestor.Models.Pessoa.Venda;
using NFe.Classes.Protocolo;
using NFe.Classes.Informacoes.RetiradaEntrega;
using NFe.Classes.Informacoes.Combustivel;
using NFe.Classes.Informacoes.Exportacao;
using NFe.Classes.Informacoes.Exterior;
using NFe.Classes.Informacoes.Compra;
using NFe.Servicos.Retorno;
using NFe.Classes.Informacoes.Autorizacao;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.II;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.PIS;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.PISST;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.COFINSST;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.COFINS;
using NFe.Classes.Informacoes.Transporte.Balsa;
using NFe.Classes.Informacoes.CTe;
using NFe.Classes.Informacoes.Veiculos;
using NFe.Classes.Informacoes.Medicamentos;
using NFe.Classes.Informacoes.Armamentos;
using NFe.Classes.Servicos.Consulta;
using NFe.Danfe.Base;
using NFe.Danfe.Fast.CTe;
using Gestor.Controllers.Sistema;
using Gestor.Views.Sistema;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using Gestor.Forms;
using DevExpress.Mvvm.Native;
using DevExpress.Utils.About;
using Bunifu.Framework.UI;
using System.Xml.XPath;
using DFe.Utils;

namespace Gestor.Controllers.Fiscal
{
    public partial class NFeController : FiscalController
    {
        /// <summary>
        /// Never returns normally, because it always ends by throwing an Exception whose message is
        /// xJust. The invoice is saved before the throw, so the situation and reason changes are
        /// kept even though the caller sees an exception.
        /// </summary>
        private void CommonExecute(NotaFiscal notaFiscal, String xJust)
        {
            // An invoice already flagged as sent with error keeps that situation, and any other
            // situation is replaced by sent successfully. The reason is cleared in both cases.
            if (notaFiscal.SituacaoGestor != Convert.ToInt32(SituacaoNFeEnum.EnviadoSefazComErro))
            {
                SetSituacao(notaFiscal, SituacaoNFeEnum.EnviadoSefazComSucesso);
            }

            SetMotivo(notaFiscal, String.Empty);
            GestorController.Save(this, notaFiscal);

            throw new Exception(xJust);
        }

        /// <summary>
        /// A sequencia of 0 means the next sequence is computed here. The value of tentativa is
        /// turned into the last flag (tentativa &gt; 0) of every XML save. The method returns
        /// normally only when the event is registered or after the maximum-letters dialog; every
        /// other path throws.
        /// </summary>
        public void CartaCorrecao(NotaFiscal notaFiscal, String xJust, Int32 sequencia = 0, Int32 tentativa = 0)
        {
            if (sequencia == 0)
            {
                // Takes the highest stored sequence among events with this NF-e key and type
                // GENERICO_CCE. For example, stored letters with sequences 1 and 2 give 2, so this
                // request is sent with sequence 3, and a result of 0 gives 1.
                sequencia = this.Max<NotaFiscalEvento>("c.chave", "te.id", new Where<String, TipoEventoNFeEnum>(notaFiscal.GetNFeKey(), TipoEventoNFeEnum.GENERICO_CCE), null);
                sequencia += 1;
            }

            ServicosNFe servicosNFe = GetServicosNFe(Get<Empresa>(notaFiscal.CompanyId));
            // The cleaned CNPJ goes both to the service call and to every XML save below.
            String empresaCNPJ = GetClearCNPJY(Get<Empresa>(notaFiscal.CompanyId).Documento);
            // A null result skips both blocks below and ends in the generic exception at the
            // bottom.
            RetornoRecepcaoEvento retornoRecepcaoEvento = servicosNFe.RecepcaoEventoCartaCorrecao(notaFiscal.GetNumeroLote(), sequencia, notaFiscal.GetNFeKey(), xJust, empresaCNPJ);

            if (retornoRecepcaoEvento != null)
            {
                // A failed save only shows a dialog and execution continues, so a disk problem
                // does not stop the event from being checked and recorded.
                try
                {
                    FileHelper.SalvarArquivoXml(retornoRecepcaoEvento.EnvioStr, XMLDirectory.NFE_ENV_EVENTO_CORRECAO_MODELO55, ModeloSerieFiscalEnum.Modelo55, TipoDiretorioXMLEnum.ENVIADOS, empresaCNPJ, tentativa > 0);
                    FileHelper.SalvarArquivoXml(retornoRecepcaoEvento.RetornoStr, XMLDirectory.NFE_RET_EVENTO_CORRECAO_MODELO55, ModeloSerieFiscalEnum.Modelo55, TipoDiretorioXMLEnum.ENVIADOS, empresaCNPJ, tentativa > 0);
                }
                catch (Exception)
                {
                    DialogResult resultadoDialog = MessageBox.Show("Os arquivos XML de Carta de Correção relacionados a NFe - " + notaFiscal.Id + ", não existem em seu disco rígido, possivelemente pelo motivo do cliente ter migrado de computador e não ter enviado o Banco de Dados corretamente para a nova máquina.", "Referência de XML não encontrado", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            if (retornoRecepcaoEvento != null)
            {
                // A null Retorno, or a lot-level cStat other than the registered status, falls
                // through to the generic exception at the end.
                if (retornoRecepcaoEvento.Retorno != null)
                {
                    // The status is checked at two levels: first the cStat of the whole response,
                    // then the cStat inside the first retEvento. Any further retEvento entries are
                    // ignored.
                    if(retornoRecepcaoEvento.Retorno.cStat == Convert.ToInt32(EstadoItemNFeEnum.EventoRegistradoEVinculado))
                    {
                        NFe.Classes.Servicos.Evento.retEvento retEvento = retornoRecepcaoEvento.Retorno.retEvento.FirstOrDefault();  

                        if (retEvento == null || retEvento.infEvento == null)
                        {
                            throw new Exception("O XML do retorno do evento da Carta de Correção de ID - " + notaFiscal.Id +", está corrompido ou não foi processado corretamente pelo NFe.Classes");
                        }

                        // Only this status creates a stored event, with the sequence that was
                        // sent, the returned cStat as its situation and the registration time from
                        // SEFAZ.
                        if(retEvento.infEvento.cStat == Convert.ToInt32(StatusCartaCorrecaoEnum.EventoRegistradoEVinculado))
                        {
                            NotaFiscalEvento notaFiscalEvento = new NotaFiscalEvento();
                            notaFiscalEvento.Chave = notaFiscal.GetNFeKey();
                            notaFiscalEvento.TipoEvento = TipoEventoNFeEnum.GENERICO_CCE;
                            notaFiscalEvento.Sequencia = sequencia;
                            notaFiscalEvento.xJust = xJust;
                            notaFiscalEvento.SituacaoEvento = Convert.ToInt32(retEvento.infEvento.cStat);
                            notaFiscalEvento.D_PROC_DT_REL = retEvento.infEvento.dhRegEvento;

                            NotaFiscalEvento notaFiscalEventoStashed = notaFiscalEvento;

                            // The event is saved before the procEventoNFe file is written, so a
                            // failure writing that file still leaves the event recorded.
                            GestorController.Save(this, notaFiscalEventoStashed);

                            try
                            {
                                // SingleOrDefault throws if more than one processed event is
                                // returned. That exception, like any error building or saving the
                                // XML, is caught below and only shown as a dialog.
                                procEventoNFe procEventoNFe = retornoRecepcaoEvento.ProcEventosNFe.SingleOrDefault();

                                if (procEventoNFe != null)
                                {
                                    // The file name is the event Id without its first two
                                    // characters, followed by the suffix constant.
                                    String tempfilePath = procEventoNFe.evento.infEvento.Id.Substring(2) + XMLDirectory.NFE_PROC_EVENTO_CCE;

                                    FileHelper.SalvarArquivoXml(FuncoesXml.ClasseParaXmlString(procEventoNFe), tempfilePath, ModeloSerieFiscalEnum.Modelo55, TipoDiretorioXMLEnum.ENVIADOS, empresaCNPJ, tentativa > 0);
                                }
                            }
                            catch (Exception)
                            {
                                DialogResult resultadoDialog = MessageBox.Show("Ocorreu um erro ao tentar salvar o arquivo - ProcEventoNFe.xml. Caso o problema persista entre em contato com o suporte.", "Erro ao salvar arq.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                            return;
                        }
                        else if(retEvento.infEvento.cStat == Convert.ToInt32(StatusCartaCorrecaoEnum.MaximoCartasAtingido))
                        {
                            DialogResult dialogResult = MessageBox.Show("Esta Nfe já possui o número de carta de correções permitido pela SEFAZ (20)\nCaso precise de mais CCE redefina a sequencia para zero, emita o evento e, em seguida, edite o XML gerado no Gestor.\n\nDeseja Redefinir a sequencia para zero e tentar novamente?", "Máximo de CCE exultada", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                            // Only a Yes answer resends. No sends nothing more and stores no
                            // event.
                            if(dialogResult == DialogResult.Yes)
                            {
                                // The retry resets the sequence to zero, so it passes 1 as the next
                                // sequence, and attempt + 1. Because the
                                // sequence is nonzero, the recursive call skips the lookup of the
                                // highest stored sequence. Every later file save gets attempt > 0
                                // as its last argument. Each Yes answer adds one more level of
                                // recursion, so the loop ends only when the user answers No or the
                                // event is accepted.
                                this.CartaCorrecao(notaFiscal, xJust, 1, tentativa += 1);
                                // Returns after the nested call. If the nested call throws, the
                                // exception passes up through this frame.
                                return;
                            }
                            else
                            {
                                // Declining returns normally without an exception, so the caller
                                // gets the same result as on success.
                                return;
                            }
                        }
                        else
                        {
                            // Any other event status is raised with the SEFAZ reason text
                            // (xMotivo) as the exception message.
                            throw new Exception(retEvento.infEvento.xMotivo); // alguma outra situação ainda não prevista pelo programa
                        }
                    }
                }
            }

            // Reached when the service returned null, Retorno was null, or the lot-level status
            // was not the registered status.
            throw new Exception("O retorno da SEFAZ está nulo ou com problemas. Contate o suporte com URGÊNCIA");
        }
    }
}
