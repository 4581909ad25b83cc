/*
 * Ten options valued 0 to 9; trNaoAplicavel is 0, so an unset value of this type reads as it.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum CTeTipoRodadoEnum
    {
        trNaoAplicavel,
        trTruck,
        trToco,
        trCavaloMecanico,
        trVAN,
        trUtilitario,
        trOutros,
        trVuc,
        trLimpo,
        trLispo
    }
}
