/*
 * Five members numbered 0 to 4 by position; Normal is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum CTeTipoServicoEnum
    {
        Normal,
        Subcontratacao,
        Redespacho,
        RedespachoIntermediario,
        ServicoVinculadoMultimodal
    }
}
