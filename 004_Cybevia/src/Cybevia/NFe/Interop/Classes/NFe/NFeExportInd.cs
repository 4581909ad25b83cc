/*
 * Data holder for INFeExportInd: qExport and xPed are doubles, nItemPed is an int that reads as 0
 * when unset, and nRE and chNFe are strings.
 */
using Cybevia.NFe.Interop.Interfaces.NFe;

namespace Cybevia.NFe.Interop.Classes.NFe
{
    public class NFeExportInd : INFeExportInd
    {
        public string nRE { get; set; }
        public string chNFe { get; set; }
        public double qExport { get; set; }
        public double xPed { get; set; }
        public int nItemPed { get; set; }
    }
}
