/*
 * Used by CTeVeic as its proprietario. Every field is a plain string except tpProp, which is a
 * CTePropEnum; nothing here checks formats.
 */
using Cybevia.DFe.Interop.Enums;
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeProp : ICTeProp
    {
        public string CNPJCPF { get; set; }
        public string RNTRC { get; set; }
        public string xNome { get; set; }
        public string IE { get; set; }
        public string UF { get; set; }
        public CTePropEnum tpProp { get; set; }
    }
}
