using Gestor.Enums;
using Gestor.Models.Fiscal;

namespace Gestor.Controllers.Fiscal
{
    /// <summary>
    /// O controller de NF-e/NFC-e (NFeController) sob o nome que a venda e a autorização usam.
    /// </summary>
    public partial class NotaFiscalController : NFeController
    {
        /// <summary>
        /// Monta o documento da biblioteca fiscal a partir da nota (NFeController.GetNFe).
        /// </summary>
        public static NFe.Classes.NFe CriaNFe(NFeController controller, NotaFiscal notaFiscal)
        {
            return controller.GetNFe(notaFiscal);
        }

        /// <summary>
        /// Grava o XML da nota na pasta de saída da empresa (XML\Saida\empresa\situação), com a
        /// chave de acesso do XML por nome.
        /// </summary>
        public static void AlterarSituacaoNotaFiscalPastaSaida(NFeController controller, int empresaId, NotaFiscalTipoXMLEnum situacao, string xml)
        {
            var documento = new System.Xml.XmlDocument();
            documento.LoadXml(xml);
            var chave = documento.GetElementsByTagName("chNFe")[0]?.InnerText;
            var diretorio = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "XML", "Saida", empresaId.ToString(), situacao.ToString());
            System.IO.Directory.CreateDirectory(diretorio);
            System.IO.File.WriteAllText(System.IO.Path.Combine(diretorio, chave + ".xml"), xml);
        }
    }
}
