/*
 * Holds one xnLacre string, which is null until it is assigned.
 */
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeInfUnidCargaLacre : ICTeInfUnidCargaLacre
    {
        public string xnLacre { get; set; }
    }
}
