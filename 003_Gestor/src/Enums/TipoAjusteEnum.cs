/*
 * Adjustment kinds numbered 1 to 4 in declaration order.
 */
namespace Gestor.Enums
{
    public enum TipoAjusteEnum
    {
        Ajuste = 1,
        Balanco = 2,
        Entrada = 3,
        Saida = 4
    }
}
