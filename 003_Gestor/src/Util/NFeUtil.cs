/*
 * Rewrites an NF-e XML so its identifiers match a new 44-character access key and the configured
 * company CNPJ. It also reads a processed CT-e XML, holding the document and its authorization
 * protocol, into an XmlConhecimentoTransporte. Both methods walk the XML by element name through
 * XmlDocument. The key correction swallows any failure and returns an empty string, while the CT-e
 * loader lets failures reach the caller.
 */
using Gestor.Classes;
using NFe.Classes.Servicos.Tipos;
using System;
using System.Globalization;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace Gestor.Ferramentas
{
    public static partial class NFeUtil
    {
        /// <summary>
        /// Overwrites the Id attribute and the ide fields taken from the key, then returns the
        /// whole serialized document. A key shorter than 44 characters, malformed XML or a missing
        /// Id, cNF, cDV, tpEmis or tpAmb node ends in the catch, which returns "" instead of
        /// throwing.
        /// </summary>
        public static String CorrigirChaveAcessoXML(String xmlNFe, String novaChaveAcesso)
        {
            String novaChaveAcessoXML = null;
            XmlNode emit = null;
            String retorno = null;

            try
            {
                XmlDocument Documento = new XmlDocument();
                Documento.LoadXml(xmlNFe);

                XmlElement NFe = Documento["NFe"];
                if (NFe == null)
                    throw new Exception("Elemento NFe não encontrado (CorrigirChaveAcessoXML)");

                XmlElement infNFe = NFe["infNFe"];
                if (infNFe == null)
                    throw new Exception("Elemento infNFe não encontrado");

                infNFe.Attributes["Id"].Value = "NFe" + novaChaveAcesso;

                XmlElement ide = infNFe["ide"];
                if (ide == null)
                    throw new Exception("Elemento ide não encontrado");

                // Zero-based positions in the key: 34 holds tpEmis, 35 to 42 the eight-digit cNF,
                // and 43 the check digit cDV.
                novaChaveAcessoXML = novaChaveAcesso.Substring(35, 8);

                ide["cNF"].InnerText = novaChaveAcessoXML;
                ide["cDV"].InnerText = novaChaveAcesso.Substring(43, 1);
                ide["tpEmis"].InnerText = novaChaveAcesso.Substring(34, 1);
                // The environment comes from configuration (NFE_Ambiente), not from the key: "2"
                // yields "2" (homologação), any other value "1", as NFeUtil.Eventos reads it.
                ide["tpAmb"].InnerText = AppInfo.Configuracao.NFE_Ambiente == "2" ? "2" : "1";

                // emit is optional, but when present it must contain CNPJ, which gets the
                // configured value with dots, slash and hyphen removed, so "12.345.678/0001-90"
                // becomes "12345678000190".
                emit = infNFe["emit"];
                if (emit != null)
                {
                    emit["CNPJ"].InnerText = AppInfo.Configuracao.CNPJ.Replace(".", "").Replace("/", "").Replace("-", "");
                }

                retorno = Documento.OuterXml;
            }
            catch
            {
                return "";
            }
            return retorno;
        }

        /// <summary>
        /// arquivoXML is a file path by default, or the XML text itself when carregarConteudo is
        /// true. The chain cteProc/CTe/infCte/infCTeNorm/infCarga, plus ide and protCTe/infProt,
        /// must exist, and any missing element or unparsable value raises an exception to the
        /// caller.
        /// </summary>
        public static XmlConhecimentoTransporte CarregarXmlCTe(String arquivoXML, Boolean carregarConteudo = false)
        {
            XmlDocument Documento;
            XmlConhecimentoTransporte XMLNFe = null;
            XmlNode infCTe;
            XmlNode vCarga;
            XmlNode ide;
            String numeroProtocolo;
            String dataRecebimento;
            DateTime data;

            try
            {
                Documento = new XmlDocument();

                if (carregarConteudo)
                    Documento.LoadXml(arquivoXML);
                else
                    Documento.Load(arquivoXML);

                XMLNFe = new XmlConhecimentoTransporte();

                XmlElement cteProc = Documento["cteProc"];

                if (cteProc == null)
                    throw new Exception("Elemento cteProc não encontrado");

                XmlElement CTe = cteProc["CTe"];

                if (CTe == null)
                    throw new Exception("Elemento CTe não encontrado");

                infCTe = CTe["infCte"];

                XmlElement infCTeNorm = infCTe["infCTeNorm"];

                if (infCTeNorm == null)
                    throw new Exception("Elemento infCTeNorm não encontrado");

                XmlElement infCarga = infCTeNorm["infCarga"];

                if (infCarga == null)
                    throw new Exception("Elemento infCarga não encontrado");

                vCarga = infCarga["vCarga"];

                ide = infCTe["ide"];

                if (ide == null)
                    throw new Exception("Elemento ide não encontrado");

                // The cargo value is optional and stays at its default when absent. The XML
                // writes it with a period for decimals, so it is parsed with the invariant culture.
                if (vCarga != null)
                    XMLNFe.vCarga = Convert.ToDecimal(vCarga.InnerText, CultureInfo.InvariantCulture);

                XMLNFe.Numero = ide["nCT"].InnerText;

                // The Id attribute has a three-character prefix before the 44-digit key, so
                // characters 3 through 46 are taken.
                XMLNFe.ChaveAcesso = infCTe.Attributes["Id"].InnerText.Substring(3, 44);

                // Replacing "T" and keeping 19 characters drops any fraction or timezone suffix,
                // leaving "yyyy-MM-dd HH:mm:ss" for Convert.ToDateTime under the current culture.
                XMLNFe.DataEmissao = Convert.ToDateTime(ide["dhEmi"].InnerText.Replace("T", " ").Substring(0, 19));

                data = XMLNFe.DataEmissao;
                // The time of day is stored as text, so 14:30:05 becomes "14:30:05".
                XMLNFe.HoraEmissao = data.TimeOfDay.ToString();

                XmlElement protCTe = cteProc["protCTe"];

                if (protCTe == null)
                    throw new Exception("Elemento infProt não encontrado");

                numeroProtocolo = GetElementText(protCTe["infProt"]["nProt"]);
                dataRecebimento = GetElementText(protCTe["infProt"]["dhRecbto"]);

                XMLNFe.Protocolo = numeroProtocolo;

                // dhRecbto is trimmed the same way, but only its date is kept, so
                // ProtocoloDataHora holds the date with a midnight time, formatted by the current
                // culture.
                data = Convert.ToDateTime(dataRecebimento.Replace("T", " ").Substring(0, 19));
                XMLNFe.ProtocoloDataHora = data.Date.ToString();

                // Keeps the whole loaded document as text, whether it came from a file or from
                // content.
                XMLNFe.Xml = Documento.OuterXml;
            }
            catch (Exception error)
            {
                throw error;
            }

            return XMLNFe;
        }
    }
}
