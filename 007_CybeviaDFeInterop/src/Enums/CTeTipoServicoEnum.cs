/*
 * Eight options valued 0 to 7; tsNormal is 0 and is therefore the default.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum CTeTipoServicoEnum
    {
        tsNormal,
        tsSubcontratacao,
        tsRedespacho,
        tsIntermediario,
        tsMultimodal,
        tsTransfPessoas,
        tsTranspfValores,
        tsExcessoBagagem
    }
}
