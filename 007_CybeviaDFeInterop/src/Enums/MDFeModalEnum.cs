/*
 * Four options valued 0 to 3. This is a separate type from CTeModalEnum, so values do not convert
 * implicitly between the two.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum MDFeModalEnum
    {
        moRodoviario,
        moAereo,
        moAquaviario,
        moFerroviario
    }
}
