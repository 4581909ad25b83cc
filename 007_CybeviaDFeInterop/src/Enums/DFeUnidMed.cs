/*
 * Six options valued 0 to 5, in declaration order.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum DFeUnidMed
    {
        uM3,
        uKG,
        uTON,
        uUNIDADE,
        uLITROS,
        uMMBTU
    }
}
