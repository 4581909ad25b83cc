/*
 * Two members: Lote is 0 and the default, and Continuo is 1.
 */
namespace Gestor.Enums
{
    public enum TipoCaixaEnum
    {
        Lote,
        Continuo
    }
}
