/*
 * Four members numbered 0 to 3; EmAberto is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum StatusReservaEnum
    {
        EmAberto,
        EntregueParcial,
        Entregue,
        Reservado
    }
}
