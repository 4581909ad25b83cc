/*
 * Three members numbered 0 to 2 by position; ComRemetente is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum CTeRemetenteEnum
    {
        ComRemetente,
        SemRemetenteRedespachoIntermediario,
        SemRemetenteServicoViculadoMultimodal
    }
}
