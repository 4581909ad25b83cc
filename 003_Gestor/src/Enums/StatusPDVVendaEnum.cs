/*
 * Five members numbered 0 to 4; Finalizada (1) and Finalizado (3) are different values.
 */
namespace Gestor.Enums
{
    public enum StatusPDVVendaEnum
    {
        Aberto,
        Finalizada,
        Cancelada,
        Finalizado,
        Aberta
    }
}
