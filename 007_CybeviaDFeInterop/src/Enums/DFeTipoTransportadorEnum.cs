/*
 * Carrier type codes with fixed values; ttNenhum is the default zero.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum DFeTipoTransportadorEnum
    {
        ttNenhum = 0,
        ttETC = 1,
        ttTAC = 2,
        ttCTC = 3
    }
}
