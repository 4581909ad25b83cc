/*
 * Holds a single xnLacre string, left null until a caller sets it.
 */
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeInfOutrosInfUnidTranspInfUnidCargaLacre : ICTeInfOutrosInfUnidTranspInfUnidCargaLacre
    {
        public string xnLacre { get; set; }
    }
}
