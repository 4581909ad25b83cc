/*
 * Describes a settable set of summary fields for one document. The issue date is a DateTime and
 * vNF is a decimal rather than a double.
 */
using System;

namespace Cybevia.NFe.Interop.Interfaces.NFe
{
    public interface IDadosManifestacao
    {
        string chNFe { get; set; }
        string CNPJCPF { get; set; }
        string xNome { get; set; }
        string IE { get; set; }
        string tpNF { get; set; }
        string NSU { get; set; }
        DateTime dhEmi { get; set; }
        decimal vNF { get; set; }
        string cSitNFe { get; set; }
    }
}
