using System;
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeTomaICMS : ICTeTomaICMS
    {
        public string refNFe { get; set; }
        public string CNPJCPF { get; set; }
        public string mod { get; set; }
        public int serie { get; set; }
        public int subserie { get; set; }
        public int nro { get; set; }
        public decimal valor { get; set; }
        public DateTime dEmi { get; set; }
    }
}
