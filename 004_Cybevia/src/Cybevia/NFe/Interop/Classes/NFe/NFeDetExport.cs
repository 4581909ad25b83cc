/*
 * Data holder for INFeDetExport that pairs the string nDraw with one nested INFeExportInd.
 */
using Cybevia.NFe.Interop.Interfaces.NFe;

namespace Cybevia.NFe.Interop.Classes.NFe
{
    public class NFeDetExport : INFeDetExport
    {
        public string nDraw { get; set; }
        public INFeExportInd exportInd { get; set; }
        public NFeDetExport()
        {
            // exportInd is created up front, so callers can set its fields directly without a null
            // check.
            this.exportInd = new NFeExportInd();
        }
    }
}
