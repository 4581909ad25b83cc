using Cybevia.NFe.Interop.Interfaces.NFe;
using Cybevia.NFe.Interop.Classes.NFe;
using SuperNF.Interfaces;
using System.Runtime.InteropServices;

namespace SuperNF.Classes
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class NFeProd : INFeProd
    {
        public string cProd { get; set; }
        public string cEAN { get; set; }
        public string xProd { get; set; }
        public string NCM { get; set; }
        public string EXTIPI { get; set; }
        public string uCom { get; set; }
        public string cEANTrib { get; set; }
        public string uTrib { get; set; }
        public string cBenef { get; set; }
        public string CFOP { get; set; }
        public string CODIF { get; set; }
        public string CEST { get; set; }
        public int indTot { get; set; }
        public int nItem { get; set; }
        public double qCom { get; set; }
        public double vUnCom { get; set; }
        public double vProd { get; set; }
        public double qTrib { get; set; }
        public double vUnTrib { get; set; }
        public double vFrete { get; set; }
        public double vSeg { get; set; }
        public double vDesc { get; set; }
        public double vOutro { get; set; }
        public double qTemp { get; set; }
        public bool Cancelado { get; set; }
        public INFeProdComb comb { get; set; }
        public INFeDetExport detExport { get; set; }

        public NFeProd()
        {
            comb = new NFeProdComb();
        }
    }
}
