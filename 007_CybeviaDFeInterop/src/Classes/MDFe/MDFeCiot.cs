/*
 * Pairs a CIOT code with the CNPJ or CPF it belongs to.
 */
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    public class MDFeCiot : IMDFeCiot
    {
        #region IMDFeCiot membros
        public string CIOT { get; set; }
        public string CNPJ_CPF { get; set; }
        #endregion
    }
}
