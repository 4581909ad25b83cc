/*
 * Three members numbered 0 to 2 by position; ComDestinatario is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum CTeDestinatarioEnum
    {
        ComDestinatario,
        SemDestinatarioRedespachoIntermediario,
        SemDestinatarioServicoVinculadoMultimodal
    }
}
