using System;
using System.Globalization;
using System.Xml;

namespace Gestor
{
    /// <summary>
    /// Valores lidos do XML de um CT-e ou NF-e, para a averbação do manifesto eletrônico
    /// (frmManifestoEletronicoAverbacao): o valor da carga (vCarga) do CT-e ou o total (vNF) da NF-e.
    /// </summary>
    public class DocumentoFiscalXml
    {
        public decimal ValorTotal { get; set; }

        /// <param name="conteudo">Quando true, xml é o próprio conteúdo; senão é o caminho do arquivo.</param>
        public static DocumentoFiscalXml LerCTe(string xml, bool conteudo, int formaCalculo)
        {
            return Ler(xml, conteudo, "vCarga");
        }

        public static DocumentoFiscalXml LerNFe(string xml, bool conteudo)
        {
            return Ler(xml, conteudo, "vNF");
        }

        private static DocumentoFiscalXml Ler(string xml, bool conteudo, string tag)
        {
            XmlDocument documento = new XmlDocument();
            if (conteudo)
                documento.LoadXml(xml);
            else
                documento.Load(xml);

            XmlNode valor = documento.GetElementsByTagName(tag)[0];
            if (valor == null)
                throw new Exception("Falha ao carregar informações da tag '" + tag + "'.");

            return new DocumentoFiscalXml { ValorTotal = decimal.Parse(valor.InnerText, CultureInfo.InvariantCulture) };
        }
    }
}
