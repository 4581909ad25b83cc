using SuperNF.Interfaces;
using System.Runtime.InteropServices;

namespace SuperNF.Classes
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class NFePIS : INFePIS
    {
        public string CST { get; set; }
        public double vBC { get; set; }
        public double pPIS { get; set; }
        public double vPIS { get; set; }
        public double qBCProd { get; set; }
        public double vAliqProd { get; set; }
    }
}
