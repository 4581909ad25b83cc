/*
 * Two-double data holder for INFeTotalRetTrib; both read as 0 until set, and neither is derived
 * from the other.
 */
using Cybevia.NFe.Interop.Interfaces.NFe;

namespace Cybevia.NFe.Interop.Classes.NFe
{
    public class NFeTotalRetTrib : INFeTotalRetTrib
    {
        public double vBCIRRF { get; set; }
        public double vIRRF { get; set; }
    }
}
