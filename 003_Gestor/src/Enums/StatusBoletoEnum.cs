/*
 * Three members numbered 0 to 2; EmAberto is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum StatusBoletoEnum
    {
        EmAberto,
        Pago,
        Cancelado
    }
}
