/*
 * Five options valued 0 to 4, in declaration order.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum DFeTipoDocsOutrosEnum
    {
        tdDeclaracao,
        tdDutoviario,
        tdCFeSAT,
        tdNFCe,
        tdOutros
    }
}
