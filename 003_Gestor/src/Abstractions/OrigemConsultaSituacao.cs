/*
 * Says what led to a situation query; RetornoIndeterminadoSefazException picks its message wording
 * from it.
 */
namespace Gestor.Abstractions;

public enum OrigemConsultaSituacao
{
    Direta = 0,
    Duplicidade = 1,
    FalhaRetornoEnvio = 2,
    Desconhecida = 3
}
