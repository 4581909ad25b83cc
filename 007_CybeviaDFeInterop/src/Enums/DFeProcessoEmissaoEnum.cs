/*
 * Four options with implicit values 0 to 3, in declaration order.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum DFeProcessoEmissaoEnum
    {
        peAplicativoContribuinte,
        peAvulsaFisco,
        peAvulsaContribuinte,
        peContribuinteAplicativoFisco
    }
}
