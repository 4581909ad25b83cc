/*
 * Gift voucher states: available, used, cancelled and reversed, numbered 0 to 3.
 */
namespace Gestor.Enums
{
    public enum StatusValePresenteEnum
    {
        Disponivel = 0,
        Utilizado = 1,
        Cancelado = 2,
        Estornado = 3
    }
}
