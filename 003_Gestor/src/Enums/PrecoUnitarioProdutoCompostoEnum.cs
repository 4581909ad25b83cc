/*
 * Two members: MediaProdutos is 0 and the default, and MaiorValor is 1.
 */
namespace Gestor.Enums
{
    public enum PrecoUnitarioProdutoCompostoEnum
    {
        MediaProdutos,
        MaiorValor
    }
}
