/*
 * Holds a single xnLacre string, left null until a caller assigns it.
 */
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeInfUnidTranspUnidadeCargaLacre : ICTeInfUnidTranspUnidadeCargaLacre
    {
        public string xnLacre { get; set; }
    }
}
