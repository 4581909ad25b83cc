/*
 * One route state, sent through MDFe_infPercurso in list order.
 */
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    public class MDFeInfPercurso : IMDFeInfPercurso
    {
        public string UFPer { get; set; }
    }
}
