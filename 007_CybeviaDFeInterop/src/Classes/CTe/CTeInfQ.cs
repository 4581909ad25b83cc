/*
 * One quantity line: a DFeUnidMed unit code, the decimal qCarga amount and tpMed as free text.
 */
using Cybevia.DFe.Interop.Enums;
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeInfQ : ICTeInfQ
    {
        public DFeUnidMed cUnid { get; set; }
        public decimal qCarga { get; set; }
        public string tpMed { get; set; }
    }
}
