/*
 * Holds a single xnLacre string, null until a caller sets it.
 */
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeInfUnidTranspLacre : ICTeInfUnidTranspLacre
    {
        public string xnLacre { get; set; }
    }
}
