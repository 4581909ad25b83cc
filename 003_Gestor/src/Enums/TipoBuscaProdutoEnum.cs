/*
 * Three members numbered 0 to 2; Produto is 0 and the default, and Normal is 2.
 */
namespace Gestor.Enums
{
    public enum TipoBuscaProdutoEnum
    {
        Produto,
        Composicao,
        Normal
    }
}
