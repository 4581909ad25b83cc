/*
 * Holds one condutor entry's CPF and xNome, both strings with no validation.
 */
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    public class MDFeCondutor : IMDFeCondutor
    {
        public string CPF { get; set; }
        public string xNome { get; set; }
    }
}
