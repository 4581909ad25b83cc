/*
 * Holds one contractor's CNPJ_CPF text, which MontarMDFe sends through MDFe_infContratante.
 */
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    public class MDFeInfContratante : IMDFeInfContratante
    {
        public virtual string CNPJ_CPF { get; set; }
    }
}
