/*
 * SituacaoAjusteEstoqueEnum numbers four members 1 to 4, and Aberto (1) and Em_Aberto (3) are
 * distinct values.
 */
namespace Gestor.Enums.Situacao
{
    public enum SituacaoAjusteEstoqueEnum
    {
        Aberto = 1,
        Confirmado = 2,
        Em_Aberto = 3,
        Pendente = 4
    }
}
