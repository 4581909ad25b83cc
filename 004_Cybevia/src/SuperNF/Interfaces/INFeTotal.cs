using Cybevia.NFe.Interop.Interfaces.NFe;

namespace SuperNF.Interfaces
{
    public interface INFeTotal
    {
        INFeTotalICMS ICMS { get; set; }
        INFeTotalRetTrib RetTrib { get; set; }
        INFeTotalIBSCBS IBSCBS { get; set; }
        double vNFTot { get; set; }
    }
}
