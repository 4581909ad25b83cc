/*
 * Two options: rtSim is 0 and rtNao is 1, by declaration order.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum CTeRetiraEnum
    {
        rtSim,
        rtNao
    }
}
