using SuperNF.Interfaces.NFe;

namespace SuperNF.Interfaces
{
    /// <summary>
    /// Identification group of the NF-e, sent by the Identificador call.
    /// </summary>
    public interface INFeIde
    {
        int cUF { get; set; }
        int cNF { get; set; }
        int indPag { get; set; }
        int modelo { get; set; }
        int serie { get; set; }
        int nNF { get; set; }
        int tpNF { get; set; }
        int idDest { get; set; }
        int tpImp { get; set; }
        int tpEmis { get; set; }
        int cDV { get; set; }
        int tpAmb { get; set; }
        int finNFe { get; set; }
        int indFinal { get; set; }
        int indPres { get; set; }
        int indIntermed { get; set; }
        int procEmi { get; set; }
        int tpNFCredito { get; set; }
        int tpNFDebito { get; set; }
        int cMunFGIBS { get; set; }
        int cMunFG { get; set; }
        string natOp { get; set; }
        string dhEmi { get; set; }
        string dhSaiEnt { get; set; }
        string verProc { get; set; }
        string dhCont { get; set; }
        string xJust { get; set; }
        string dPrevEntrega { get; set; }
        INFRef NFref { get; set; }
    }
}
