/*
 * An entry of IMDFeMunDescarga.infCTe: all strings. The matching field in IMDFeInfNFe is spelled
 * indReentrega.
 */
namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeInfCTe
    {
        #region Propriedades
            string chCTe { get; set; }
            string SegCodBarra { get; set; }
            string infReentrega { get; set; }
        #endregion Propriedades
    }
}
