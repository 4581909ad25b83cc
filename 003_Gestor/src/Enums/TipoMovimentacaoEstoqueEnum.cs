/*
 * Three members with explicit values: Compra is 0, Ajuste is 1 and Entrada is 2.
 */
namespace Gestor.Enums
{
    public enum TipoMovimentacaoEstoqueEnum
    {
        Compra = 0,
        Ajuste = 1,
        Entrada = 2
    }
}
