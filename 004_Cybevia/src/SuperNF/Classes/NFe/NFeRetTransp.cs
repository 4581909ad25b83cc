/*
 * COM-visible holder for transport ICMS retention amounts, stored as decimals.
 * ClassInterfaceType.None gives COM clients these members through INFeRetTransp instead of a
 * generated class interface.
 */
using SuperNF.Interfaces.NFe;
using System.Runtime.InteropServices;

namespace SuperNF.Classes.NFe
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class NFeRetTransp : INFeRetTransp
    {
        public decimal vServ { get; set; }
        public decimal vBCRet { get; set; }
        public decimal pICMSRet { get; set; }
        public decimal vICMSRet { get; set; }
        public int CFOP { get; set; }
        public string cMunFG { get; set; }
    }
}
