/*
 * Reads a manifest (MDFe) XML, either from a file path or from the XML text itself, and turns it
 * into an XmlManifestoEletronico. It first checks that infMDFe, ide, cUF, emit and infAdic exist,
 * throwing a message on the first one missing. It then fills the number, raw XML, access key,
 * protocol and emission date and time.
 */
namespace Gestor.Ferramentas
{
    using Gestor.Classes;
    using Singletons;
    using System;
    using System.Xml;

    public static partial class NFeUtil
    {
        /// <summary>
        /// When carregarConteudo is true, arquivoXML is parsed as XML text; otherwise it is treated
        /// as a path to load.
        /// </summary>
        public static XmlManifestoEletronico CarregarXmlMDFe(string arquivoXML, bool carregarConteudo = false, int formaCalculo = 1)
        {
            XmlDocument document;
            XmlNode node;
            XmlNode node2;
            XmlNode node3;
            DateTime time;
            try
            {
                document = new XmlDocument();

                if (carregarConteudo)
                {
                    document.LoadXml(arquivoXML);
                }
                else
                {
                    document.Load(arquivoXML);
                }

                XmlManifestoEletronico manualGetMDFeParsed = new XmlManifestoEletronico();
                // infMDFe is looked up at any depth, so it is found under MDFe whether the root is
                // MDFe itself or the mdfeProc wrapper.
                XmlElement elementById = (XmlElement)document.GetElementsByTagName("infMDFe")[0];
                // XmlNodeList's indexer gives null when the list is empty, so this catches a
                // document with no infMDFe.
                if (elementById == null)
                {
                    throw new Exception("MDFe inválido: não foi possível encontrar a tag infMDFe");
                }
                XmlElement tagByName = elementById["ide"];
                if (tagByName == null)
                {
                    throw new Exception("MDFe inválido: não foi possível encontrar a tag ide");
                }
                // cUF and emit are only checked for presence; their values are not read.
                node = tagByName["cUF"];
                if (node == null)
                {
                    throw new Exception("MDFe inválido: não foi possível encontrar a tag cUF");
                }
                node2 = elementById["emit"];
                if (node2 == null)
                {
                    throw new Exception("MDFe inválido: não foi possível encontrar a tag emit");
                }
                node3 = elementById["infAdic"];
                if (node3 == null)
                {
                    throw new Exception(StringTable.GetString(367624));
                }

                // If the named child of infAdic is missing, the indexer yields null and InnerText
                // throws.
                manualGetMDFeParsed.Numero = node3[StringTable.GetString(374487)].InnerText;
                manualGetMDFeParsed.Xml = document.OuterXml;

                manualGetMDFeParsed.ChaveAcesso = elementById.Attributes["Id"].InnerText.Substring(IntConstants.GetIndex(234856), IntConstants.GetIndex(234860));
                // infProt is searched anywhere in the document, so a file with no protocol makes
                // this null and the next line fails.
                XmlElement infProt = (XmlElement)document.GetElementsByTagName("infProt")[0];
                manualGetMDFeParsed.Protocolo = GetElementText(infProt["nProt"]);
                // The receipt time is shifted to local time and stored as text.
                time = Convert.ToDateTime(GetElementText(infProt["dhRecbto"]));
                manualGetMDFeParsed.ProtocoloDataHora = time.ToLocalTime().ToString();
                // Only a slice of dhEmi is parsed, after a text replacement, and no ToLocalTime is
                // applied here.
                time = Convert.ToDateTime(tagByName["dhEmi"].InnerText.Replace(StringTable.GetString(367806), StringTable.GetString(133160)).Substring(IntConstants.GetIndex(234864), IntConstants.GetIndex(234868)));
                manualGetMDFeParsed.HoraEmissao = time.ToString(StringTable.GetString(506184));
                manualGetMDFeParsed.DataEmissao = time.Date;

                return manualGetMDFeParsed;

            }

            catch (Exception exc)
            {
                // Every failure, including the messages above, reaches the caller as an exception.
                throw exc;
            }
        }
    }
}
