/*
 * Road group holding TAF and a state registration; the vehicle and charter objects stay null until
 * assigned.
 */
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeRodoOS : ICTeRodoOS
    {
        public string TAF { get; set; }
        public string NroRegEstadual { get; set; }
        public ICTeVeicOS veic { get; set; }
        public ICTeInfFretamento infFretamento { get; set; }
    }
}
