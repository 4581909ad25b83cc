/*
 * Two options: ltSim is 0 and ltNao is 1, so the enum's default is ltSim.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum CTeTipoLotacao
    {
        ltSim,
        ltNao
    }
}
