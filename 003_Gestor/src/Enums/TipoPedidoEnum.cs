/*
 * Four members numbered 0 to 3 by position; Mesa is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum TipoPedidoEnum
    {
        Mesa,
        Balcao,
        Entrega,
        Ficha        
    }
}
