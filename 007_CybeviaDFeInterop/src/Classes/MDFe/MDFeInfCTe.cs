/*
 * One CTe reference. Its chCTe, SegCodBarra and infReentrega go to MDFe_infCTe in that order.
 */
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    public class MDFeInfCTe : IMDFeInfCTe
    {
        public string chCTe { get; set; }
        public string infReentrega { get; set; }
        public string SegCodBarra { get; set; }
    }
}
