/*
 * Totals container: five int counts, a decimal qCarga with its string cUnid, and a decimal vCarga.
 * Nothing here derives these values from documents, so callers must set them.
 */
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    public class MDFeTot : IMDFeTot
    {
        public string cUnid { get; set; }
        public decimal qCarga { get; set; }

        public int qCT { get; set; }
        public int qCTe { get; set; }
        public int qMDFe { get; set; }
        public int qNF { get; set; }
        public int qNFe { get; set; }
        public decimal vCarga { get; set; }
    }
}
