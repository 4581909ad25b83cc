/*
 * Four lowercase members numbered 0 to 3 by position; container is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum CTeTipoUnidadeCargaEnum
    {
        container,
        uld,
        pallet,
        outros
    }
}
