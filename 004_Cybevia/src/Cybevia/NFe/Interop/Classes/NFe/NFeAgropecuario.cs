/*
 * Groups an array of INFeAgroDefensivo entries with one INFeAgroGuiaTransito; neither is created
 * here, so both start null.
 */
using Cybevia.NFe.Interop.Interfaces.NFe;

namespace Cybevia.NFe.Interop.Classes.NFe
{
    public class NFeAgropecuario : INFeAgropecuario
    {
        public INFeAgroDefensivo[] NFeAgroDefensivo { get; set; }
        public INFeAgroGuiaTransito NFeAgroGuiaTransito { get; set; }
    }
}
