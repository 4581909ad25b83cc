/*
 * Two members: TipoUnidadeTransporte is 0 and the default, and TipoUnidadeCarga is 1.
 */
namespace Gestor.Enums
{
    public enum CTeTipoUnidadeTranspCargaEnum
    {
        TipoUnidadeTransporte,
        TipoUnidadeCarga
    }
}
