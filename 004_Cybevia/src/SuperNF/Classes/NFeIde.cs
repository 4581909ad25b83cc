using SuperNF.Interfaces.NFe;
using SuperNF.Classes.NFe;
using SuperNF.Interfaces;
using System.Runtime.InteropServices;

namespace SuperNF.Classes
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class NFeIde : INFeIde
    {
        public int cUF { get; set; }
        public int cNF { get; set; }
        public int indPag { get; set; }
        public int modelo { get; set; }
        public int serie { get; set; }
        public int nNF { get; set; }
        public int tpNF { get; set; }
        public int idDest { get; set; }
        public int tpImp { get; set; }
        public int tpEmis { get; set; }
        public int cDV { get; set; }
        public int tpAmb { get; set; }
        public int finNFe { get; set; }
        public int indFinal { get; set; }
        public int indPres { get; set; }
        public int indIntermed { get; set; }
        public int procEmi { get; set; }
        public int tpNFCredito { get; set; }
        public int tpNFDebito { get; set; }
        public int cMunFGIBS { get; set; }
        public int cMunFG { get; set; }
        public string natOp { get; set; }
        public string dhEmi { get; set; }
        public string dhSaiEnt { get; set; }
        public string verProc { get; set; }
        public string dhCont { get; set; }
        public string xJust { get; set; }
        public string dPrevEntrega { get; set; }
        public INFRef NFref { get; set; }

        public NFeIde()
        {
            NFref = new NFRef();
        }
    }
}
