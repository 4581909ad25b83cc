/*
 * Holds one nLacre string. MDFe keeps a list of these in lacres.
 */
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    public class MDFeLacre : IMDFeLacre
    {
        public string nLacre { get; set; }
    }
}
