/*
 * Reads a processed electronic invoice XML, whose root is nfeProc, into an XmlNotaFiscal header:
 * access key, number, model, issue date, total, and the identity and address of both issuer and
 * recipient. The input is either a file path or raw XML text, chosen by a flag. A missing required
 * tag throws, and the catch shows the message in an error box and returns null, so callers must
 * check for null. Numbers are parsed after swapping dots for commas, so correct values depend on
 * the current culture using a comma as its decimal separator.
 */
using DFe.Utils;
using NFe.Classes;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Classes.Informacoes.Pagamento.Tipos;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Protocolo;
using NFe.Classes.Servicos.Tipos;
using System;
using System.Xml;
using Gestor.Classes;
using DFe.Classes.Entidades;
using System.Windows.Forms;
using NFe.Constants;
using NFe.Utils;
using NFe.Classes.Informacoes.Cobranca;
using NFe.Servicos;

namespace Gestor.Ferramentas
{
    public static partial class NFeUtil
    {
        /// <summary>
        /// When carregarConteudo is true, arquivoXML is treated as a path and read with Load; when
        /// false, it must already be XML text and is parsed with LoadXml.
        /// </summary>
        public static XmlNotaFiscal CarregarXmlNotaFiscalCabecalho(string arquivoXML, bool carregarConteudo = false)
        {
            XmlNotaFiscal xmlNotaFiscal = null;
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                if (carregarConteudo)
                {
                    xmlDocument.Load(arquivoXML);
                }
                else
                {
                    xmlDocument.LoadXml(arquivoXML);
                }

                xmlNotaFiscal = new XmlNotaFiscal();

                XmlElement nfeProc = xmlDocument.XmlSelectElement("nfeProc");
                // The tags nfeProc, NFe, infNFe, emit and dest are required; if any is absent, the
                // method throws, which ends in the error box and a null result.
                if (nfeProc == null) throw new Exception("Falha ao carregar informações da tag 'nfeProc'.");

                XmlElement nfe = nfeProc.XmlSelectElement("NFe");
                if (nfe == null) throw new Exception("Falha ao carregar informações da tag 'NFe'.");

                //Dados da Nota Fiscal
                XmlElement infNFe = nfe.XmlSelectElement("infNFe");
                if (infNFe == null) throw new Exception("Falha ao carregar informações da tag 'infNFe'.");

                // Id holds a three-character prefix followed by the 44-digit key, so Substring(3,
                // 44) keeps just the key; an Id shorter than 47 characters throws
                // ArgumentOutOfRangeException, which is caught like any other failure.
                xmlNotaFiscal.ChaveNFe = infNFe.Attributes["Id"].InnerText.Substring(3, 44);

                // ide and its children are not null-checked, so if any is missing a
                // NullReferenceException is raised and caught.
                XmlElement ide = infNFe.XmlSelectElement("ide");
                xmlNotaFiscal.CodigoUFEmitente = ide.XmlSelectElement("cUF").InnerText;
                xmlNotaFiscal.NumeroNFe = ide.XmlSelectElement("nNF").InnerText;
                xmlNotaFiscal.ModeloNFe = ide.XmlSelectElement("mod").InnerText;
                // Replacing T with a space and keeping 19 characters turns
                // "yyyy-MM-ddTHH:mm:ss-03:00" into "yyyy-MM-dd HH:mm:ss", dropping the UTC offset
                // so the clock time is kept as written.
                xmlNotaFiscal.DataEmissao = Convert.ToDateTime(ide.XmlSelectElement("dhEmi").InnerText.Replace("T", " ").Substring(0, 19));

                //Totais
                XmlElement icmsTot = infNFe.XmlSelectElement("total").XmlSelectElement("ICMSTot");
                XmlElement vNF = icmsTot.XmlSelectElement("vNF");
                // vNF is optional; without it ValorTotal keeps its default value.
                if (vNF != null)
                {
                    // "150.75" becomes "150,75", which a comma-decimal culture reads as 150.75.
                    xmlNotaFiscal.ValorTotal = Convert.ToDecimal(vNF.InnerText.Replace(".", ","));
                }

                XmlElement nodeEmit = infNFe.XmlSelectElement("emit");
                if (nodeEmit == null) throw new Exception("Falha ao carregar informações da tag 'emit'.");

                // A missing CPF, CNPJ or IE is stored as an empty string rather than null.
                xmlNotaFiscal.XmlCPF = nodeEmit.XmlSelectElement("CPF") != null ? nodeEmit.XmlSelectElement("CPF").InnerText : "";
                xmlNotaFiscal.XmlCNPJ = nodeEmit.XmlSelectElement("CNPJ") != null ? nodeEmit.XmlSelectElement("CNPJ").InnerText : "";
                xmlNotaFiscal.InscricaoEstadual = nodeEmit.XmlSelectElement("IE") != null ? nodeEmit.XmlSelectElement("IE").InnerText : "";

                //Localizado na tag: XmlDoc/nfeProc/NFe/infNFe/emit/enderEmit
                XmlElement emit = nodeEmit.XmlSelectElement("enderEmit");
                // The issuer address block is optional; when it is absent, the address fields stay
                // unset.
                if (emit != null)
                {
                    xmlNotaFiscal.XmlLogradouroEmitente = GetElementText(emit.XmlSelectElement("xLgr"));
                    xmlNotaFiscal.XmlNumeroEmitente = GetElementText(emit.XmlSelectElement("nro"));
                    xmlNotaFiscal.XmlBairroEmitente = GetElementText(emit.XmlSelectElement("xBairro"));
                    xmlNotaFiscal.XmlCodMunicipioEmitente = GetElementText(emit.XmlSelectElement("cMun"));
                    xmlNotaFiscal.XmlMunicipioEmitente = GetElementText(emit.XmlSelectElement("xMun"));
                    xmlNotaFiscal.XmlUFEmitente = GetElementText(emit.XmlSelectElement("UF"));
                    xmlNotaFiscal.XmlCepEmitente = GetElementText(emit.XmlSelectElement("CEP"));
                    xmlNotaFiscal.XmlPaisEmitente = GetElementText(emit.XmlSelectElement("xPais"));
                    xmlNotaFiscal.XmlTelefoneEmitente = GetElementText(emit.XmlSelectElement("fone"));
                }

                //Localizado na tag: XmlDoc/nfeProc/NFe/infNFe/dest
                XmlElement dest = infNFe.XmlSelectElement("dest");
                // Unlike the address blocks, dest is required here, so an invoice without a
                // recipient is rejected.
                if (dest == null) throw new Exception("Falha ao carregar informações da tag 'dest'.");

                xmlNotaFiscal.XmlCPFDestinatario = dest.XmlSelectElement("CPF") != null ? dest.XmlSelectElement("CPF").InnerText : "";
                xmlNotaFiscal.XmlCNPJDestinatario = dest.XmlSelectElement("CNPJ") != null ? dest.XmlSelectElement("CNPJ").InnerText : "";
                xmlNotaFiscal.InscricaoEstadualDestinatario = dest.XmlSelectElement("IE") != null ? dest.XmlSelectElement("IE").InnerText : "";

                XmlElement enderDest = dest.XmlSelectElement("enderDest");
                if (enderDest != null)
                {
                    xmlNotaFiscal.XmlLogradouroDestinatario = GetElementText(enderDest.XmlSelectElement("xLgr"));
                    xmlNotaFiscal.XmlNumeroDestinatario = GetElementText(enderDest.XmlSelectElement("nro"));
                    xmlNotaFiscal.XmlBairroDestinatario = GetElementText(enderDest.XmlSelectElement("xBairro"));
                    xmlNotaFiscal.XmlCodMunicipioDestinatario = GetElementText(enderDest.XmlSelectElement("cMun"));
                    xmlNotaFiscal.XmlMunicipioDestinatario = GetElementText(enderDest.XmlSelectElement("xMun"));
                    xmlNotaFiscal.XmlUFDestinatario = GetElementText(enderDest.XmlSelectElement("UF"));
                    xmlNotaFiscal.XmlCepDestinatario = GetElementText(enderDest.XmlSelectElement("CEP"));
                    xmlNotaFiscal.XmlPaisDestinatario = GetElementText(enderDest.XmlSelectElement("xPais"));
                    xmlNotaFiscal.XmlTelefoneDestinatario = GetElementText(enderDest.XmlSelectElement("fone"));
                }
            }
            catch (Exception ex)
            {
                // Errors are reported to the user here and are not rethrown; the caller only ever
                // sees a null return.
                var result = MessageBox.Show("Falha ao ler XML importado. " + ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            return xmlNotaFiscal;
        }
        /// <summary>
        /// Returns 0 when the element text is blank or fails to parse, since TryParse sets result
        /// to 0 on failure. For example, "12.5" becomes "12,5", which parses to 12.5, but
        /// "1.234,56" becomes "1,234,56", which does not parse and yields 0.
        /// </summary>
        public static decimal ConverterNodeDecimal(System.Xml.XmlElement xmlNode)
        {
            decimal result = 0;
            string val = null;
            result = 0;
            val = GetElementText(xmlNode);
            if (!string.IsNullOrWhiteSpace(val))
            {
                decimal.TryParse(val.Replace(".", ","), out result);
            }
            return result;
        }
    }
}
