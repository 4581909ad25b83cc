/*
 * Holds identifying and contact strings plus a CTeTomadorEnum, and an address object. The
 * constructor creates the address as a DFeEndereco, so enderToma is non-null right after
 * construction.
 */
using Cybevia.DFe.Interop.Enums;
using Cybevia.DFe.Interop.Interfaces;
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeToma4 : ICTeToma4
    {
        public CTeToma4()
        {
            // The property is typed as IDFeEndereco, so the setter can replace this default with
            // any other implementation.
            enderToma = new DFeEndereco();
        }

        public string CNPJCPF { get; set; }
        public string email { get; set; }
        public string fone { get; set; }
        public string IE { get; set; }
        public CTeTomadorEnum toma { get; set; }
        public string xFant { get; set; }
        public string xNome { get; set; }

        public IDFeEndereco enderToma { get; set; }
    }
}
