/*
 * Three members numbered 0 to 2; Nenhum is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum TipoControlePedidoEnum
    {
        Nenhum,
        Ficha,
        Mesa
    }
}
