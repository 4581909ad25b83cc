using Cybevia.NFe.Interop.Interfaces.NFe;

namespace SuperNF.Interfaces
{
    public interface INFeImposto
    {
        INFeICMS ICMS { get; set; }
        INFePIS PIS { get; set; }
        INFePISST PISST { get; set; }
        INFeCOFINS COFINS { get; set; }
        INFeCOFINSST COFINSST { get; set; }
        INFeIPI IPI { get; set; }
        INFeICMSUFDest ICMSUFDest { get; set; }
        INFeIBSCBS IBSCBS { get; set; }
    }
}
