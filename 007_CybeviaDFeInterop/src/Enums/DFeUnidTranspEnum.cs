/*
 * Seven options valued 0 to 6, in declaration order.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum DFeUnidTranspEnum
    {
        utRodoTracao,
        utRodoReboque,
        utNavio,
        utBalsa,
        utAeronave,
        utVagao,
        utOutros
    }
}
