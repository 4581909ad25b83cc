using SuperNF.Interfaces.NFe;
using System.Runtime.InteropServices;

namespace SuperNF.Classes
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class NFeVolume : INFeVolume
    {
        public double qVol { get; set; }
        public string esp { get; set; }
        public string marca { get; set; }
        public string nVol { get; set; }
        public double pesoL { get; set; }
        public double pesoB { get; set; }
    }
}
