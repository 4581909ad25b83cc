/*
 * Two options; taProducao is 0, so default(DFeTipoAmbienteEnum) is taProducao.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum DFeTipoAmbienteEnum
    {
        taProducao,
        taHomologacao
    }
}
