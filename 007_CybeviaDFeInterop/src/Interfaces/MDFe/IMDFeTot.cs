/*
 * Manifest totals: integer counts per document kind including qMDFe, a decimal vCarga, and qCarga
 * with its unit cUnid. cUnid is a string here rather than the DFeUnidMed enum used by ICTeInfQ.
 */
namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeTot
    {
        #region  Propriedades
            int qCTe { get; set; }
            int qCT { get; set; }
            int qNFe { get; set; }
            int qNF { get; set; }
            int qMDFe { get; set; }
            decimal vCarga { get; set; }
            string cUnid { get; set; }
            decimal qCarga { get; set; }
        #endregion  Propriedades
    }
}
