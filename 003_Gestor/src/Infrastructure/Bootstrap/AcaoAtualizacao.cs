/*
 * Three update actions, numbered 0 to 2: none, update available, or update the database version.
 */
namespace Gestor.Infrastructure.Bootstrap
{
    public enum AcaoAtualizacao
    {
        Nenhuma = 0,
        AtualizacaoDisponivel = 1,
        AtualizarVersaoBanco = 2
    }
}
