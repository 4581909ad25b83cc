/*
 * Three members numbered 0 to 2; SemEntrega is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum SituacaoEntregaEnum
    {
        SemEntrega,
        Entregar,
        Entregue
    }
}
