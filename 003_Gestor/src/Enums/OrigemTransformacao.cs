/*
 * Four members numbered 0 to 3 by position; Automatica is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum OrigemTransformacao
    {
        Automatica,
        Tranformacao,
        ORCAMENTO,
        Venda
    }
}
