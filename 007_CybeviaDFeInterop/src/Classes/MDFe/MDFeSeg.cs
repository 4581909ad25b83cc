/*
 * Holds the CNPJ, nApol and xSeg strings, a MDFeRspSegEnum, and a decimal vCarga. CNPJ and CNPJCPF
 * are separate fields, and nothing here sets one from the other.
 */
using Cybevia.DFe.Interop.Enums;
using Cybevia.DFe.Interop.Interfaces;
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    public class MDFeSeg : IMDFeSeg
    {
        public string CNPJ { get; set; }
        public string nApol { get; set; }
        public MDFeRspSegEnum respSeg { get; set; }
        public decimal vCarga { get; set; }
        public string xSeg { get; set; }

        public string CNPJCPF { get; set; }
        public string xAver { get; set; }
    }
}
