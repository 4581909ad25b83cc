/*
 * Issues an NFC-e for a quote that is waiting for its invoice. It checks the quote, collects
 * consumer data in a dialog, and builds or refreshes the sale invoice. It saves the invoice, its
 * items and its installments in one transaction, then validates and transmits the XML and can
 * print the result. It also prints DANFE reports from stored or freshly built XML, builds the NFe
 * object (with a QR code for NFC-e), and inserts XML records.
 */
using Dapper;
using DevExpress.XtraEditors;
using DFe.Classes.Flags;
using FastReport;
using Gestor.Classes;
using Gestor.Controllers.Financeiro;
using Gestor.Controllers.Sistema;
using Gestor.Enums;
using Gestor.Models.Fiscal;
using Gestor.Models.Relatorios;
using Gestor.Models.Sistema;
using Gestor.Models.Venda;
using Gestor.Views.Financeiro;
using Gestor.Views.Sistema;
using Gestor.Views.Venda;
using Newtonsoft.Json;
using NFe.Utils;
using NFe.Utils.InformacoesSuplementares;
using NFe.Utils.NFe;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Gestor.Controllers.Fiscal
{
    public partial class NFeController : FiscalController
    {
        /// <summary>
        /// Emite uma NFC-e referente ao Orcamento
        /// </summary>
        /// <param name="orcamento"></param>
        /// <param name="forcarEmissao">Repassado para a tela de dados do consumidor</param>
        /// <exception cref="Exception"></exception>
        public void EmitirNFCe(Orcamento orcamento, bool forcarEmissao = false)
        {
            // Precondition: only quotes in the AguardandoNota status may be invoiced. Any other
            // status throws before any dialog or database work happens.
            if (orcamento.StatusOrcamento != StatusOrcamentoEnum.AguardandoNota)
            {
                throw new Exception("Só é possível emitir uma NFC-e se o Orcamento estiver com o status Aguardando Nota");
            }

            // May return null when the quote has no invoice yet. In that case the invoice is
            // generated only after the user confirms the dialog.
            NotaFiscal notaFiscal = GetNotaFiscalVenda(orcamento);
            // The lookup filters on the company and on the NFC-e model, which is written into the
            // SQL as an integer. Emission stops here if the company has no NFC-e series.
            SerieFiscal serieFiscalNFCe = Get<SerieFiscal>("WHERE EmpresaId = @empresaid AND Modelo = " + (int)ModeloSerieFiscalEnum.NFCe, new { empresaid = orcamento.EmpresaId });
            if (serieFiscalNFCe == null)
            {
                throw new Exception("Não foi encontrada uma série fiscal para emissão de NFC-e");
            }

            // The form is created outside the try, so the finally block disposes it on every exit
            // path: confirm, cancel or exception.
            frmDadosConsumidor frmDadosConsumidor = new frmDadosConsumidor();

            try
            {
                // Pre-fills the dialog with the consumer data already stored on the quote, so the
                // user only corrects it.
                frmDadosConsumidor.CPFCNPJConsumidor = orcamento.CpfCnpjConsumidor;
                frmDadosConsumidor.NomeConsumidor = orcamento.NomeConsumidor;
                frmDadosConsumidor.EmailConsumidor = orcamento.EmailConsumidor;
                frmDadosConsumidor.TelefoneConsumidor = orcamento.TelefoneConsumidor;
                frmDadosConsumidor.EnderecoConsumidor = orcamento.EnderecoConsumidor;
                frmDadosConsumidor.CidadeConsumidor = orcamento.CidadeConsumidor;
                frmDadosConsumidor.EstadoConsumidor = orcamento.EstadoConsumidor;
                frmDadosConsumidor.NumeroConsumidor = orcamento.NumeroConsumidor;
                frmDadosConsumidor.ForcarEmissao = forcarEmissao;

                // Any result other than OK leaves the invoice and the database unchanged, and the
                // method returns without a message.
                if (frmDadosConsumidor.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ConfiguracaoRelatorioItem config = new ConfiguracaoRelatorioItem();
                    config.DestinoImpressao = DestinoImpressaoEnum.Impressora;
                    // The print choice and the number of copies are read now because the form is
                    // disposed at the end. They feed the print step after transmission.
                    bool imprimirOrcamento = frmDadosConsumidor.ImprimirOrcamento;
                    config.QuantidadeVias = frmDadosConsumidor.QuantidadeViasOrcamento;

                    // Garante que a nota fiscal esteja atualizada
                    if (notaFiscal == null)
                    {
                        // A new invoice is built with the NFC-e model only when the quote had
                        // none. An existing invoice is refreshed instead.
                        notaFiscal = GerarNotaFiscalVenda(orcamento, ModeloSerieFiscalEnum.NFCe, false, false);
                    }
                    else
                    {
                        AtualizarNotaFiscalVenda(notaFiscal);
                    }

                    // Payment type and consumer data entered in the dialog override whatever the
                    // generation or refresh step put on the invoice.
                    notaFiscal.TipoPagamento = frmDadosConsumidor.TipoPagamentoNota;

                    // Define os dados do consumidor
                    notaFiscal.DestinatarioCpfCnpj = frmDadosConsumidor.CPFCNPJConsumidor;
                    notaFiscal.DestinatarioNome = frmDadosConsumidor.NomeConsumidor;
                    notaFiscal.DestinatarioEmail = frmDadosConsumidor.EmailConsumidor;
                    notaFiscal.DestinatarioTelefone = frmDadosConsumidor.TelefoneConsumidor;

                    // An id of zero or below from the dialog is stored as null. For example, 0
                    // becomes null and 7 stays 7.
                    notaFiscal.IdUsuarioAutWebNFe = frmDadosConsumidor.IdUsuarioAutWebNFe > 0 ? frmDadosConsumidor.IdUsuarioAutWebNFe : null;

                    notaFiscal.NumeroGerencialECF = frmDadosConsumidor.NumeroGerencialECF;
                    notaFiscal.SessionId = string.Empty;

                    notaFiscal.DataHoraSaida = DateTime.Now;
                    notaFiscal.DataHoraSaidaEntrada = DateTime.Now;
                    notaFiscal.HoraSaida = DateTime.Now.TimeOfDay;

                    // The header is saved first so that its Id can be copied into every item and
                    // installment before those rows are saved in the same transaction.
                    IDbTransaction dbTransaction = Conn.BeginTransaction();
                    try
                    {
                        AddOrUpdate(notaFiscal, dbTransaction, false);

                        // Iterates over list copies of the collections, so each saved child has
                        // just received the header's Id.
                        List<NotaFiscalItem> itens = notaFiscal.NotasFiscaisItens.ToList();
                        for (int i = 0; i < itens.Count; i++)
                        {
                            NotaFiscalItem itemNota = itens[i];
                            itemNota.NotaFiscalId = notaFiscal.Id;
                            AddOrUpdate(itemNota, dbTransaction, false);
                        }
                        List<NotaFiscalFatura> faturas = notaFiscal.NotasFiscaisFaturas.ToList();
                        for (int i = 0; i < faturas.Count; i++)
                        {
                            NotaFiscalFatura fatura = faturas[i];
                            fatura.NotaFiscalId = notaFiscal.Id;
                            AddOrUpdate(fatura, dbTransaction, false);
                        }

                        // Refreshes the invoice once more inside the transaction, after all
                        // children are stored, and only then commits.
                        AtualizarNotaFiscalVenda(notaFiscal, dbTransaction);
                        dbTransaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        // On any failure all saved rows are undone and the exception is rethrown,
                        // so no XML is generated or transmitted.
                        dbTransaction.Rollback();
                        throw ex;
                    }

                    // Geração do XML
                    NFe.Classes.NFe xmlNfe = ValidarNFe(notaFiscal);
                    TransmitirNFe(notaFiscal, xmlNfe);

                    // The message caption shows the access key, protocol and status reason set on
                    // the invoice by transmission.
                    XtraMessageBox.Show("NFC-e gerada com sucesso", notaFiscal.ChaveAcesso + " - " + notaFiscal.Protocolo + " - " + notaFiscal.StatusMotivo);

                    if (imprimirOrcamento)
                    {
                        // Prints with the printer destination and copy count chosen in the dialog.
                        ImprimirNotaFiscal(notaFiscal, config);
                    }
                }
            }
            finally
            {
                frmDadosConsumidor?.Dispose();
            }
        }

        public void ImprimirDANFE(NFe.Classes.NFe nfe)
        {
            var config = NFe.Danfe.Base.NFe.ConfiguracaoDanfeNfe.PadraoA4Retrato(null, false, false, false);
            config.ExibirResumoCanhoto = false;
            config.ExibirCodBarrasCPL = false;
            config.ExibirTextoFatura = false;
            config.ExibirLogoEmpresa = false;
            config.ExibirDetalhamentoEspecifico = false;
            config.OcultarEnderecoDestinatario = false;
            config.OcultarTotalLei12741 = false;
            config.ExibirPisCofinsItem = false;
            config.ExibirNumeroItemPedido = false;
        }

        /// <summary>
        /// Picks the report layout from the invoice model and feeds it XML. Stored XML is used for
        /// authorized or cancelled notes, and freshly validated XML otherwise.
        /// </summary>
        public void ImprimirNFeNFCe(NotaFiscal notaFiscal, ConfiguracaoRelatorioItem configItem = null)
        {
            RelatorioController relatorioController = new RelatorioController();
            GerarRelatorioArgs args = new GerarRelatorioArgs();
            args.ConfigurarImpressaoPadrao(configItem);

            string nomeRelatorio = string.Empty;

            // Dados do emitente
            if (notaFiscal.Empresa == null)
            {
                // Loads the issuing company only when it was not already attached, because both
                // DANFE parameter builders need it.
                notaFiscal.Empresa = Get<Empresa>(notaFiscal.EmpresaId);
            }

            if (notaFiscal.Modelo == ModeloSerieFiscalEnum.NFe)
            {
                // The second argument is true only for invoices with status Inutilizada.
                args.ParametrosDanfe = ObterParametrosDanfe(notaFiscal.Empresa, notaFiscal.Status == NotaFiscalStatus.Inutilizada);
                args.Titulo = "DANFE";

                nomeRelatorio = "RelatorioDanfe_Retrato_Modelo1_1Via";
            }
            else if (notaFiscal.Modelo == ModeloSerieFiscalEnum.NFCe)
            {
                args.ParametrosDanfeNfce = ObterParametrosDanfeNfce(notaFiscal.Empresa);
                args.Titulo = "DANFE NFC-e";

                nomeRelatorio = "RelatorioDanfeNfce_A4";
            }
            else
            {
                // Any model other than NFe or NFC-e throws before a report is generated.
                throw new Exception($"Modelo de nota fiscal {notaFiscal.Modelo} diferente de NFe/NFCe");
            }

            if (configItem != null)
            {
                // Hands the report object back through the caller's config item.
                configItem.Relatorio = args.Report;
            }

            if (notaFiscal.Status == NotaFiscalStatus.Autorizado || notaFiscal.Status == NotaFiscalStatus.Cancelado)
            {
                // The @id parameter is filled from the Id property of the invoice object.
                NotaFiscalXML notaFiscalXML = Get<NotaFiscalXML>("WHERE NotaFiscalId = @id", notaFiscal);
                if (notaFiscalXML == null)
                {
                    throw new Exception("Não foi encontrado o XML da nota autorizada");
                }

                args.XML = notaFiscalXML.XML;
            }
            else
            {
                // Notes that are neither authorized nor cancelled have no stored XML, so it is
                // rebuilt and validated on the fly.
                NFe.Classes.NFe xmlNfe = ValidarNFe(notaFiscal);
                args.XML = xmlNfe.ObterXmlString();
            }

            relatorioController.GerarRelatorio(nomeRelatorio, args);
        }

        /// <summary>
        /// Gera a nota fiscal e valida os dados apartir do <see cref="ConfiguracaoServico"/>
        /// </summary>
        /// <param name="notaFiscal"></param>
        /// <exception cref="Exception"></exception>
        public NFe.Classes.NFe GerarValidarNFe(NotaFiscal notaFiscal)
        {
            // First builds the NFe object from the invoice, then completes it with the web-service
            // settings of the invoice's company.
            NFe.Classes.NFe xmlNota = GerarNFe(notaFiscal);

            ConfiguracaoServico configurarWS = ConfigurarConfiguracaoServico(notaFiscal.EmpresaId);

            GerarNFe(xmlNota, configurarWS);

            // NFC-e requires both the CSC id and the CSC token to compute the QR code. A missing
            // value throws before validation.
            Configuracao configuracao = StaticConfiguracao.ReceberConfiguracaoNotaFiscal(notaFiscal.EmpresaId);
            if (xmlNota.infNFe.ide.mod == ModeloDocumento.NFCe)
            {
                if (string.IsNullOrEmpty(configuracao.IDCSCNFCE))
                {
                    throw new Exception("CSC ou IDCSC não configurados para HOMOLOGAÇÃO NFC-e. Acesse:\n" +
                                        "Outros > Opções de Configuração > Notas Fiscais > Ambiente de Homologação");
                }

                if (string.IsNullOrEmpty(configuracao.CSCNFCE))
                {
                    throw new Exception("CSC or IDCSC não configurados para PRODUÇÃO NFC-e. Acesse:\n" +
                                        "Outros > Opções de Configuração > Notas > Nota Fiscal > Configurar Nota Fiscal > Ambiente de Homologação.");
                }
                // Attaches the supplementary block with the key lookup URL and a version 2 QR code
                // signed with the CSC. This happens after the object is complete and before the
                // final validation call.
                xmlNota.infNFeSupl = new NFe.Classes.Informacoes.Suplementar.infNFeSupl();
                xmlNota.infNFeSupl.urlChave = xmlNota.infNFeSupl.ObterUrlChave(xmlNota, VersaoQrCode.QrCodeVersao2);
                xmlNota.infNFeSupl.qrCode = xmlNota.infNFeSupl.ObterUrlQrCode(xmlNota, VersaoQrCode.QrCodeVersao2, configuracao.IDCSCNFCE, configuracao.CSCNFCE);
            }

            ValidarNFe(xmlNota, configurarWS);

            return xmlNota;
        }

        /// <summary>
        /// Salva o XML em <see cref="Server.NotaFiscalXML"/>
        /// </summary>
        /// <param name="notaFiscalId"></param>
        /// <param name="tipo"></param>
        /// <param name="XML"></param>
        public void SalvarXMLNFe(int notaFiscalId, NotaFiscalTipoXMLEnum tipo, string XML)
        {
            // Each call inserts a new row marked active; existing rows for the same invoice and
            // type are left as they are.
            string sql = @"INSERT INTO NotaFiscalXML (NotaFiscalId, Tipo, XML, Ativo)
                                VALUES (@notaFiscalId, @tipo, @XML, 1)";
            Conn.Execute(sql, new { notaFiscalId, tipo, XML });
        }
    }
}
