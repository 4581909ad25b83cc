/*
 * Nine options valued 0 to 8; trNaoAplicavel is 0, so default(CTeTipoCarroceriaEnum) selects it.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum CTeTipoCarroceriaEnum
    {
        trNaoAplicavel,
        tcAberta,
        tcFechada,
        tcGraneleira,
        tcPortaContainer,
        tcSider,
        tcTanque,
        tcFrigorifica,
        tcBasculante
    }
}
