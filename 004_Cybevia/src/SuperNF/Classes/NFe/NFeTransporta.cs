/*
 * COM-visible holder for carrier identification and address strings. With ClassInterfaceType.None,
 * COM clients reach them through INFeTransporta instead of a generated class interface.
 */
using SuperNF.Interfaces.NFe;
using System.Runtime.InteropServices;

namespace SuperNF.Classes.NFe
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class NFeTransporta : INFeTransporta
    {
        public string CNPJCPF { get; set; }
        public string IE { get; set; }
        public string xLgr { get; set; }
        public string xMun { get; set; }
        public string UF { get; set; }
        public string xNome { get; set; }
    }
}
