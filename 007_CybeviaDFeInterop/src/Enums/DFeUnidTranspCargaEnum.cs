/*
 * Four options valued 0 to 3, in declaration order.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum DFeUnidTranspCargaEnum
    {
        ucContainer,
        ucULD,
        ucPallet,
        ucOutros
    }
}
