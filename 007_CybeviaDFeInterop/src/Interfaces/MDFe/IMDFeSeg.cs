/*
 * An entry of IMDFe.seg holding an MDFeRspSegEnum respSeg, the strings xSeg, nApol, CNPJCPF and
 * xAver, and a decimal vCarga. Unlike ICTeSeg, it adds CNPJCPF.
 */
using Cybevia.DFe.Interop.Enums;

namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeSeg
    {
        #region Propriedades
            MDFeRspSegEnum respSeg { get; set; }
            string xSeg { get; set; }
            string nApol { get; set; }
            decimal vCarga { get; set; }
            string CNPJCPF { get; set; }
            string xAver { get; set; }
        #endregion  Propriedades
    }
}
