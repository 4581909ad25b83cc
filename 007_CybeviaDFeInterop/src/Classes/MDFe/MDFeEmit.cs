/*
 * Issuer data for a manifest. The constructor creates an empty DFeEndereco, so MontarMDFe can read
 * the EnderEmit fields without a null check. All these values are passed to MDFe_Emit.
 */
using Cybevia.DFe.Interop.Interfaces.MDFe;
using Cybevia.DFe.Interop.Interfaces;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    public class MDFeEmit : IMDFeEmit
    {
        public string CNPJ { get; set; }

        public IDFeEndereco EnderEmit
        {
            get;
            set;
        }

        public string IE { get; set; }
        public string xFant { get; set; }
        public string xNome { get; set; }

        public MDFeEmit()
        {
            EnderEmit = new DFeEndereco();
        }
    }
}
