/*
 * SituacaoOrcamentoEnum numbers eleven members 1 to 11, so the default zero names none of them.
 */
using System.ComponentModel.DataAnnotations;

namespace Gestor.Enums.Situacao
{
    public enum SituacaoOrcamentoEnum
    {
        Aberto = 1,
        Faturado = 2,
        Cancelado = 3,
        Confirmado = 4,
        Devolvido = 5,
        Fechamento = 6,
        Encomenda = 7,
        /// <summary>
        /// ORCAMENTO_EM_ABERTO (8) is a different value from Aberto (1), so a check for one does
        /// not match the other.
        /// </summary>
        ORCAMENTO_EM_ABERTO = 8,
        Orcamento = 9,
        Pendente = 10,
        SituacaoHistFaturado = 11
    }
}
