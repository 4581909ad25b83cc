using Cybevia.NFe.Interop.Interfaces.NFe;

namespace SuperNF.Interfaces
{
    public interface INFeProd
    {
        string cProd { get; set; }
        string cEAN { get; set; }
        string xProd { get; set; }
        string NCM { get; set; }
        string EXTIPI { get; set; }
        string uCom { get; set; }
        string cEANTrib { get; set; }
        string uTrib { get; set; }
        string cBenef { get; set; }
        string CFOP { get; set; }
        string CODIF { get; set; }
        string CEST { get; set; }
        int indTot { get; set; }
        int nItem { get; set; }
        double qCom { get; set; }
        double vUnCom { get; set; }
        double vProd { get; set; }
        double qTrib { get; set; }
        double vUnTrib { get; set; }
        double vFrete { get; set; }
        double vSeg { get; set; }
        double vDesc { get; set; }
        double vOutro { get; set; }
        double qTemp { get; set; }
        bool Cancelado { get; set; }
        INFeProdComb comb { get; set; }
        INFeDetExport detExport { get; set; }
    }
}
