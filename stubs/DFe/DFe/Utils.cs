// Stand-in for the fiscal document library (can't be had here): certificate settings, XML
// (de)serialisation helpers and small conversions the code calls.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;

namespace DFe.Utils
{
    public enum TipoCertificado
    {
        A1Repositorio = 0,
        A1Arquivo = 1,
        A3 = 2,
        A1ByteArray = 3,
        PFXBase64 = 4
    }

    /// <summary>Where the signing certificate comes from.</summary>
    public class ConfiguracaoCertificado
    {
        public TipoCertificado TipoCertificado { get; set; }

        /// <summary>The same setting under the other name the code uses.</summary>
        public TipoCertificado Tipo { get => TipoCertificado; set => TipoCertificado = value; }

        /// <summary>Serial number of a certificate in the user's store (A1Repositorio).</summary>
        public string Serial { get; set; }

        /// <summary>Path of a PFX file (A1Arquivo).</summary>
        public string Arquivo { get; set; }

        /// <summary>A PFX in Base64 (PFXBase64).</summary>
        public string ArquivoPFXBase64 { get; set; }

        public string Senha { get; set; }

        public bool VerificarValidade { get; set; }

        /// <summary>Loads the certificate with its private key.</summary>
        public X509Certificate2 ObterCertificado()
        {
            X509Certificate2 certificado;
            switch (TipoCertificado)
            {
                case TipoCertificado.A1Arquivo:
                    certificado = new X509Certificate2(File.ReadAllBytes(Arquivo), Senha, X509KeyStorageFlags.Exportable);
                    break;
                case TipoCertificado.PFXBase64:
                    certificado = new X509Certificate2(Convert.FromBase64String(ArquivoPFXBase64), Senha, X509KeyStorageFlags.Exportable);
                    break;
                default:
                    var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                    try
                    {
                        store.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
                        var serial = (Serial ?? "").Replace(" ", "");
                        certificado = store.Certificates.Cast<X509Certificate2>()
                            .FirstOrDefault(c => string.Equals(c.SerialNumber, serial, StringComparison.OrdinalIgnoreCase));
                    }
                    finally
                    {
                        store.Close();
                    }
                    if (certificado == null)
                        throw new Exception("Certificado digital não encontrado: " + Serial);
                    break;
            }
            if (VerificarValidade && (DateTime.Now < certificado.NotBefore || DateTime.Now > certificado.NotAfter))
                throw new Exception("Certificado digital fora da validade: " + certificado.Subject);
            return certificado;
        }
    }

    public static class FuncoesXml
    {
        public static string ClasseParaXmlString<T>(T objeto)
        {
            var serializer = new XmlSerializer(typeof(T));
            var doc = new XmlDocument();
            using (var writer = doc.CreateNavigator().AppendChild())
                serializer.Serialize(writer, objeto);
            RemoverNulos(doc.DocumentElement);
            // Declarations of the XML Schema namespaces the serializer adds are not part of the layout.
            doc.DocumentElement.RemoveAttribute("xmlns:xsi");
            doc.DocumentElement.RemoveAttribute("xmlns:xsd");
            return doc.OuterXml;
        }

        public static T XmlStringParaClasse<T>(string xml) where T : class
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var reader = new StringReader(xml))
                return (T)serializer.Deserialize(reader);
        }

        public static T ArquivoXmlParaClasse<T>(string arquivo) where T : class => XmlStringParaClasse<T>(File.ReadAllText(arquivo));

        /// <summary>Drops the elements a null value left as xsi:nil: the layout leaves absent fields out.</summary>
        private static void RemoverNulos(XmlElement elemento)
        {
            foreach (var filho in elemento.ChildNodes.OfType<XmlElement>().ToList())
            {
                if (filho.GetAttribute("nil", "http://www.w3.org/2001/XMLSchema-instance") == "true")
                    elemento.RemoveChild(filho);
                else
                    RemoverNulos(filho);
            }
        }

        /// <summary>The text of the first element of that name within the XML, or null.</summary>
        public static string ObterNodeDeStringXml(string nomeDoNode, string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            var nodes = doc.GetElementsByTagName(nomeDoNode);
            return nodes.Count == 0 ? null : nodes[0].OuterXml;
        }
    }

    public static class Conversao
    {
        public static string VersaoServicoParaString(this VersaoServico versao)
        {
            switch (versao)
            {
                case VersaoServico.Versao100: return "1.00";
                case VersaoServico.Versao200: return "2.00";
                case VersaoServico.Versao310: return "3.10";
                default: return "4.00";
            }
        }

        /// <summary>The state of a two-letter sign; the receiver only gives access to the method.</summary>
        public static Estado SiglaParaEstado(this Estado estado, string sigla) =>
            (Estado)Enum.Parse(typeof(Estado), sigla.Trim().ToUpper());

        public static string TpAmbParaString(this TipoAmbiente tipo) => tipo == TipoAmbiente.Producao ? "Produção" : "Homologação";
    }

    public static class EstadoHelper
    {
        public static Estado ObterEstado(string sigla) => (Estado)Enum.Parse(typeof(Estado), sigla.Trim().ToUpper());
    }

    public static class ExtXml
    {
        /// <summary>The first child element of the node with that (local) name, or null.</summary>
        public static XmlElement XmlSelectElement(this XmlNode node, string nome) =>
            node?.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == nome);
    }

    public static class Conversor
    {
        public static Estado stringParaEstado(Estado padrao, string sigla) =>
            Enum.TryParse(sigla?.Trim().ToUpper(), out Estado estado) ? estado : padrao;
    }
}
