/*
 * Values are implicit, from Entrada 0 through Venda 4, so the order of declaration sets each one.
 */
namespace Gestor.Enums
{
    public enum TipoTributoTipoMovEnum
    {
        Entrada, Saida,
        Compra,
        ICMS,
        Venda
    }
}
