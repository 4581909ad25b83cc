/*
 * Seven options valued 0 to 6; tiSemGeracao is 0 and is the default.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum DFeTipoImpressaoEnum
    {
        tiSemGeracao,
        tiRetrato,
        tiPaisagem,
        tiSimplificado,
        tiNFCe,
        tiMsgEletronica,
        tiNFCeA4
    }
}
