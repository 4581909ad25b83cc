/*
 * Manifest document situations numbered 1 to 5 in declaration order.
 */
namespace Gestor.Enums
{
    public enum ManifestoSituacaoDFeEnum
    {
        Autorizado = 1,
        Denegado = 2,
        Cancelado = 3,
        Encerrado = 4,
        Autorizada = 5
    }
}
