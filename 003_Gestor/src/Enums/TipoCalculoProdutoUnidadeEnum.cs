/*
 * Product unit conversion operations, numbered 1 to 7 in declaration order.
 */
namespace Gestor.Enums
{
    public enum TipoCalculoProdutoUnidadeEnum
    {
        Multiplicar = 1,
        Dividir = 2,
        Acrescimo = 3,
        Divisao = 4,
        Multiplicacao = 5,
        Subtracao = 6,
        Zerado = 7
    }
}
