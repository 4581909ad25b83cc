/*
 * Holds a single CompNfse, not a collection, inside a query response.
 */
namespace Gestor.Classes.NFSe.WS
{
    public class ListaNfse
    {
        public CompNfse CompNfse { get; set; }
    }
}
