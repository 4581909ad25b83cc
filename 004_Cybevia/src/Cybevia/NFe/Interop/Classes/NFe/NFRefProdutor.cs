/*
 * Mutable data holder for INFRefProdutor with no logic; cUF, nNF and serie are ints that read as 0
 * when unset, while the string properties stay null.
 */
using Cybevia.NFe.Interop.Interfaces.NFe;

namespace Cybevia.NFe.Interop.Classes.NFe
{
    public class NFRefProdutor : INFRefProdutor
    {
        public string AAMM { get; set; }
        public string CNPJCPF { get; set; }
        public int cUF { get; set; }
        public string IE { get; set; }
        public string modelo { get; set; }
        public int nNF { get; set; }
        public int serie { get; set; }
    }
}
