using Cybevia.NFe.Interop.Interfaces.NFe;
using SuperNF.Interfaces;
using System.Runtime.InteropServices;

namespace SuperNF.Classes
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class NFePag : INFePag
    {
        public int tPag { get; set; }
        public int indPag { get; set; }
        public double vPag { get; set; }
        public INFeCard Card { get; set; }
    }
}
