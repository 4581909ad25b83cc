/*
 * Seven members numbered 0 to 6 by position; Nenhum is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum TipoComissaoEntregaEnum
    {
        Nenhum,
        ValorFixo,
        ValorEntrega,
        ValorFixoValorEntrega,
        Entrega,
        Venda,
        VendaEntrega
    }
}
