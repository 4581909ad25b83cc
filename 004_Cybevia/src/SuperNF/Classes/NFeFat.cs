using SuperNF.Interfaces.NFe;
using System.Runtime.InteropServices;

namespace SuperNF.Classes
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class NFeFat : INFeFat
    {
        public string nFat { get; set; }
        public double vOrig { get; set; }
        public double vDesc { get; set; }
        public double vLiq { get; set; }
    }
}
