/*
 * Two options: tiSim is 0 and tiNao is 1.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum DFeIndicativoEnum
    {
        tiSim,
        tiNao
    }
}
