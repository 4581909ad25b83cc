/*
 * Two free-text fields that MDFe.MontarMDFe passes unchanged to MDFe_infAdic.
 */
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    public class MDFeInfAdic : IMDFeInfAdic
    {
        public string infAdFisco { get; set; }
        public string infCpl { get; set; }
    }
}
