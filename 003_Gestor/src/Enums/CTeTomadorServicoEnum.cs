/*
 * Five members numbered 0 to 4 by position; Remetente is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum CTeTomadorServicoEnum
    {
        Remetente,
        Expedidor,
        Recebedor,
        Destinatario,
        Outros
    }
}
