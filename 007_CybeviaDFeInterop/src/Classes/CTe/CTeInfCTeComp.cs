/*
 * Holds a single chave string, which is null until it is assigned.
 */
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeInfCTeComp : ICTeInfCTeComp
    {
        public string chave { get; set; }
    }
}
