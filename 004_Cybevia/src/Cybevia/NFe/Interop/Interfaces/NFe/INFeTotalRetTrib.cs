/*
 * Exposes vBCIRRF and vIRRF as doubles under COM dispatch IDs 1 and 2.
 */
using System.Runtime.InteropServices;

namespace Cybevia.NFe.Interop.Interfaces.NFe
{
    public interface INFeTotalRetTrib
    {
        [DispId(1)]
        double vBCIRRF { get; set; }

        [DispId(2)]
        double vIRRF { get; set; }
    }
}
