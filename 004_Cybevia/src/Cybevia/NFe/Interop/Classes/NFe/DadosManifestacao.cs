/*
 * Plain data holder for one IDadosManifestacao record, with no logic or validation; it is filled
 * and read entirely through its settable properties.
 */
using Cybevia.NFe.Interop.Interfaces.NFe;
using System;

namespace Cybevia.NFe.Interop.Classes.NFe
{
    public class DadosManifestacao : IDadosManifestacao
    {
        public string chNFe { get; set; }
        public string CNPJCPF { get; set; }
        public string xNome { get; set; }
        public string IE { get; set; }
        public string tpNF { get; set; }
        public string NSU { get; set; }
        public DateTime dhEmi { get; set; }
        /// <summary>
        /// vNF is a decimal, unlike the double amounts in the other classes here, so it keeps exact
        /// base-10 values.
        /// </summary>
        public decimal vNF { get; set; }
        public string cSitNFe { get; set; }
    }
}
