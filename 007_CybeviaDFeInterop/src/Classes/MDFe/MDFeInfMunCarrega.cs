/*
 * One loading municipality, as a code and a name, sent through MDFe_infMunCarrega.
 */
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    public class MDFeInfMunCarrega : IMDFeInfMunCarrega
    {
        public int cMunCarrega { get; set; }
        public string xMunCarrega { get; set; }
    }
}
