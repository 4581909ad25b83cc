/*
 * Five options valued 0 to 4; inContribuinte is 0 and is the default.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum DFeIndIEDestEnum
    {
        inContribuinte,
        inIsento,
        inNaoContribuinte,
        inConsumidor,
        inContribuinteNaoInformado
    }
}
