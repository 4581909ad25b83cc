/*
 * One NFe reference. chNFe, SegCodBarra and indReentrega go to MDFe_infNFe in that order.
 */
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    public class MDFeInfNFe : IMDFeInfNFe
    {
        public string chNFe { get; set; }
        public string indReentrega { get; set; }
        public string SegCodBarra { get; set; }
    }
}
