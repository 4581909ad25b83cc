/*
 * SituacaoContratoEnum numbers eight members 1 to 8, and the last, Concluído, is a non-ASCII
 * identifier, which C# allows.
 */
namespace Gestor.Enums.Situacao
{
    public enum SituacaoContratoEnum
    {
        Aberto = 1,
        Confirmado = 2,
        Cancelado = 3,
        Aprovacao = 4,
        Ativo = 5,
        Novo = 6,
        Vigente = 7,
        Concluído = 8
    }
}
