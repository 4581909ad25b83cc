using System.Xml.Xsl;
using SuperNF.Interfaces.NFe;

namespace SuperNF.Classes
{
    /// <summary>
    /// Links an invoice item, by its number, to the access key of another fiscal document.
    /// </summary>
    public class DFeReferenciado : Interfaces.IDFeReferenciado
    {
        /// <summary>
        /// Número do item referenciado
        /// </summary>
        public int nItem { get; set; }
        /// <summary>
        /// Chave de acesso do DF-e referenciado
        /// </summary>
        public string ChaveAcesso { get; set; }
    }
}
