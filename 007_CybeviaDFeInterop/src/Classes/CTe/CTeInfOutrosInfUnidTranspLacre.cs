/*
 * Holds one xnLacre string, which is null until it is assigned.
 */
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeInfOutrosInfUnidTranspLacre : ICTeInfOutrosInfUnidTranspLacre
    {
        public string xnLacre { get; set; }
    }
}
