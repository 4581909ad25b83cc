using Cybevia.NFe.Interop.Interfaces.NFe;

namespace Cybevia.NFe.Interop.Classes.NFe
{
    public class NFeICMSUFDest : INFeICMSUFDest
    {
        public double vBCUFDest { get; set; }
        public double pFCPUFDest { get; set; }
        public double pICMSUFDest { get; set; }
        public double pICMSInter { get; set; }
        public double pICMSInterPart { get; set; }
        public double vFCPUFDest { get; set; }
        public double vICMSUFDest { get; set; }
        public double vICMSUFRemet { get; set; }
    }
}
