using SuperNF.Interfaces;
using System.Runtime.InteropServices;

namespace SuperNF.Classes
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class NFeDest : INFeDest
    {
        public string CNPJCPF { get; set; }
        public string idEstrangeiro { get; set; }
        public string xNome { get; set; }
        public string indIEDest { get; set; }
        public string IE { get; set; }
        public string ISUF { get; set; }
        public string IM { get; set; }
        public string Email { get; set; }
        public INFeEnderDest End { get; set; }

        public NFeDest()
        {
            End = new NFeEnderDest();
        }
    }
}
