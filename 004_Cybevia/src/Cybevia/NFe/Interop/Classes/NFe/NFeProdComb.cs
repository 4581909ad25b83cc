using Cybevia.NFe.Interop.Interfaces.NFe;

namespace Cybevia.NFe.Interop.Classes.NFe
{
    public class NFeProdComb : INFeProdComb
    {
        public string cProdANP { get; set; }
        public string descANP { get; set; }
        public double pGLP { get; set; }
        public double pGNn { get; set; }
        public double pGNi { get; set; }
        public double vPart { get; set; }
        public string UFCons { get; set; }
        public INFeProdCombOrig origComb { get; set; }

        public NFeProdComb()
        {
            origComb = new NFeProdCombOrig();
        }
    }
}
