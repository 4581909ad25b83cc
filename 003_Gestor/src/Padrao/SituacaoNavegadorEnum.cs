/*
 * Enumerates inclusion, edit and navigation states, and Inclusao is 0, the default.
 */
namespace Gestor.Padrao
{
    public enum SituacaoNavegadorEnum
    {
        Inclusao,
        Edicao,
        Navegacao
    }
}
