using SuperNF.Interfaces;
using System.Runtime.InteropServices;

namespace SuperNF.Classes.NFe
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class NFeIPI : INFeIPI
    {
        public string clEnq { get; set; }
        public string CNPJProd { get; set; }
        public string cSelo { get; set; }
        public string cEnq { get; set; }
        public string CST { get; set; }
        public double qSelo { get; set; }
        public double vBC { get; set; }
        public double pIPI { get; set; }
        public double vIPI { get; set; }
        public double qUnid { get; set; }
        public double vUnid { get; set; }
    }
}
