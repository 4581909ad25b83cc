/*
 * SituacaoMovimentoEnum has three members, and Aberto (1) and EmAberto (3) are separate values.
 */
using System.ComponentModel.DataAnnotations;

namespace Gestor.Enums.Situacao
{
    public enum SituacaoMovimentoEnum
    {
        Aberto = 1,
        Fechado = 2,
        EmAberto = 3
    }
}
