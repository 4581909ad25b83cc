/*
 * Holds a CPF and xNome pair, both plain strings with no validation.
 */
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeMoto : ICTeMoto
    {
        public string CPF { get; set; }
        public string xNome { get; set; }
    }
}
