/*
 * Declares two read-write integer card fields, tpIntegra and tBand.
 */
namespace Cybevia.NFe.Interop.Interfaces.NFe
{
    public interface INFeCard
    {
        int tpIntegra { get; set; }
        int tBand { get; set; }
    }
}
