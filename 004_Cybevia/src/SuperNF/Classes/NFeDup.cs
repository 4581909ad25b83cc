using System;
using SuperNF.Interfaces.NFe;
using System.Runtime.InteropServices;

namespace SuperNF.Classes
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class NFeDup : INFeDup
    {
        public string nDup { get; set; }
        public DateTime dVenc { get; set; }
        public double vDup { get; set; }
    }
}
