/*
 * Six options with implicit values 0 to 5, in declaration order.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum CTeModalEnum
    {
        mdRodoviario,
        mdAereo,
        mdAquaviario,
        mdFerroviario,
        mdDutoviario,
        mdMultimodal
    }
}
