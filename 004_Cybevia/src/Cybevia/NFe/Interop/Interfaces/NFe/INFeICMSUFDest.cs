/*
 * Declares eight read-write doubles for the destination-UF ICMS and FCP group, with no COM
 * dispatch IDs assigned.
 */
namespace Cybevia.NFe.Interop.Interfaces.NFe
{
    public interface INFeICMSUFDest
    {
        double vBCUFDest { get; set; }
        double pFCPUFDest { get; set; }
        double pICMSUFDest { get; set; }
        double pICMSInter { get; set; }
        double pICMSInterPart { get; set; }
        double vFCPUFDest { get; set; }
        double vICMSUFDest { get; set; }
        double vICMSUFRemet { get; set; }
    }
}
