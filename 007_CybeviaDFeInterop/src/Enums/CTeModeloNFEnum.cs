/*
 * Two options with no explicit values, so moNF011AAvulsa is 0 and moNFProdutor is 1.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum CTeModeloNFEnum
    {
        moNF011AAvulsa,
        moNFProdutor
    }
}
