using SuperNF.Interfaces;
using System.Runtime.InteropServices;

namespace SuperNF.Classes
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class NFeEmit : INFeEmit
    {
        public string CNPJCPF { get; set; }
        public string xNome { get; set; }
        public string xFant { get; set; }
        public string IE { get; set; }
        public string IEST { get; set; }
        public string IM { get; set; }
        public string CNAE { get; set; }
        public string CRT { get; set; }
        public INFeEnderEmit End { get; set; }

        public NFeEmit()
        {
            End = new NFeEnderEmit();
        }
    }
}
