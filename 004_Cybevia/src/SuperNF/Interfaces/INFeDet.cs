using Cybevia.NFe.Interop.Interfaces.NFe;

namespace SuperNF.Interfaces
{
    public interface INFeDet
    {
        INFeProd Prod { get; set; }
        INFeImposto Imp { get; set; }
        INFeImpostoDevol impostoDevol { get; set; }
        double vTotTrib { get; set; }
        IDFeReferenciado DFeReferenciado { get; set; }
        double vItem { get; set; }
    }
}
