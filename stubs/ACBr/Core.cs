// Stand-in for the ACBr.Net libraries (the real ones can't be had here): the XML and text helpers
// and the DFe environment the project uses.
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;

namespace ACBr.Net.Core.Extensions
{
    public static class ACBrExtensions
    {
        /// <summary>First child element with this local name, in any namespace.</summary>
        public static XElement ElementAnyNs(this XContainer container, string nome)
        {
            return container?.Elements().FirstOrDefault(e => e.Name.LocalName == nome);
        }

        /// <summary>Every child element with this local name, in any namespace.</summary>
        public static XElement[] ElementsAnyNs(this XContainer container, string nome)
        {
            return container?.Elements().Where(e => e.Name.LocalName == nome).ToArray() ?? new XElement[0];
        }

        /// <summary>The element's text converted to T; the default of T for an empty element.</summary>
        public static T GetValue<T>(this XElement element)
        {
            if (element == null || string.IsNullOrEmpty(element.Value))
                return default(T);
            return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(element.Value);
        }

        /// <summary>Keeps only the digits, e.g. "12.345.678/0001-90" gives "12345678000190".</summary>
        public static string StripNonNumbers(this string texto)
        {
            return texto == null ? null : new string(texto.Where(char.IsDigit).ToArray());
        }
    }
}

namespace ACBr.Net.DFe.Core.Common
{
    public enum DFeTipoAmbiente
    {
        Producao = 1,
        Homologacao = 2
    }
}

namespace ACBr.Net.DFe.Core { internal static class NamespaceMarker { } }
namespace ACBr.Net.NFe { internal static class NamespaceMarker { } }
namespace ACBr.Net.NFSe.Configuracao { internal static class NamespaceMarker { } }
namespace ACBrFramework { internal static class NamespaceMarker { } }

namespace ACBrFramework.BAL
{
    /// <summary>Scale component; the project only declares one, so it holds nothing.</summary>
    public class ACBrBAL
    {
    }
}
