using SuperNF.Interfaces.NFe;
using System.Runtime.InteropServices;

namespace SuperNF.Classes
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class NFeVeiculo : INFeVeiculo
    {
        public string placa { get; set; }
        public string UF { get; set; }
        public string RNTC { get; set; }
    }
}
