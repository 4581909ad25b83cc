/*
 * Four members numbered 0 to 3; Disponivel is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum StatusValeCreditoEnum
    {
        Disponivel,
        Utilizado,
        Cancelado,
        Estornado
    }
}
