/*
 * Two options: tvTracao is 0 and tvReboque is 1.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum CTeTipoVeiculoEnum
    {
        tvTracao,
        tvReboque
    }
}
