using SuperNF.Interfaces;
using System.Runtime.InteropServices;

namespace SuperNF.Classes
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class NFeEnderDest : INFeEnderDest
    {
        public string xLgr { get; set; }
        public string nro { get; set; }
        public string xCpl { get; set; }
        public string xBairro { get; set; }
        public string xMun { get; set; }
        public string UF { get; set; }
        public string CEP { get; set; }
        public string xPais { get; set; }
        public string fone { get; set; }
        public int cMun { get; set; }
        public int cPais { get; set; }
    }
}
