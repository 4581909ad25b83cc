using SuperNF.Interfaces;
using System.Runtime.InteropServices;

namespace SuperNF.Classes
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class NFeCOFINSST : INFeCOFINSST
    {
        public double vBC { get; set; }
        public double pCOFINS { get; set; }
        public double vCOFINS { get; set; }
        public double qBCProd { get; set; }
        public double vAliqProd { get; set; }
    }
}
