/*
 * Fiscal note XML kinds, numbered 1 to 3 in declaration order.
 */
namespace Gestor.Enums
{
    public enum NotaFiscalTipoXMLEnum
    {
        Autorizacao = 1,
        Cancelamento = 2,
        Autorizada = 3
    }
}
