/*
 * Exposes pDevol and vIPIDevol as doubles under COM dispatch IDs 1 and 2.
 */
using System.Runtime.InteropServices;

namespace Cybevia.NFe.Interop.Interfaces.NFe
{
    public interface INFeImpostoDevol
    {
        [DispId(1)]
        double pDevol { get; set; }
        [DispId(2)]
        double vIPIDevol { get; set; }
    }
}
