/*
 * Holds the nApol, nAver and xSeg strings, a CTeRspSegEnum for respSeg, and a decimal vCarga that
 * defaults to zero.
 */
using Cybevia.DFe.Interop.Enums;
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeSeg : ICTeSeg
    {
        public string nApol { get; set; }
        public string nAver { get; set; }
        public CTeRspSegEnum respSeg { get; set; }
        public decimal vCarga { get; set; }
        public string xSeg { get; set; }
    }
}
