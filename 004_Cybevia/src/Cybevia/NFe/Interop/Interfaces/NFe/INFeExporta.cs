/*
 * Declares three read-write string fields: UFembarq, xLocEmbarq and xLocDespacho.
 */
namespace Cybevia.NFe.Interop.Interfaces.NFe
{
    public interface INFeExporta
    {
        string UFembarq { get; set; }
        string xLocEmbarq { get; set; }
        string xLocDespacho { get; set; }
    }
}
