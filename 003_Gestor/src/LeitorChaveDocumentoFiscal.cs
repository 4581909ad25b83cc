using Gestor.Modelos;
using System;
using System.Xml;

namespace Gestor
{
    /// <summary>
    /// Lê a chave de acesso de um XML de NF-e ou CT-e (atributo Id de infNFe/infCTe, sem o prefixo),
    /// para a importação de chaves do manifesto eletrônico (frmManifestoEletronico).
    /// </summary>
    public static class LeitorChaveDocumentoFiscal
    {
        /// <param name="arquivo">Quando true, xml é o caminho do arquivo; senão é o próprio conteúdo.</param>
        public static ManifestoEletronicoDocumento Ler(string xml, bool arquivo)
        {
            XmlDocument documento = new XmlDocument();
            if (arquivo)
                documento.Load(xml);
            else
                documento.LoadXml(xml);

            XmlElement inf = (documento.GetElementsByTagName("infNFe")[0] ?? documento.GetElementsByTagName("infCTe")[0]) as XmlElement;
            if (inf == null || inf.GetAttribute("Id").Length != 47)
                throw new Exception("Falha ao carregar a chave de acesso do XML.");

            return new ManifestoEletronicoDocumento { ChaveAcesso = inf.GetAttribute("Id").Substring(3, Ferramentas.DFeReferenciadoUtil.TamanhoChaveAcesso) };
        }
    }
}
