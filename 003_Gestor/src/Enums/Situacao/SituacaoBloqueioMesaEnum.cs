/*
 * SituacaoBloqueioMesaEnum numbers seven members 1 to 7, leaving the default zero unnamed, and
 * DESBLOQUEADO (5) and Desbloqueada (6) compare unequal.
 */
using System.ComponentModel.DataAnnotations;

namespace Gestor.Enums.Situacao
{
    public enum SituacaoBloqueioMesaEnum
    {
        Nenhum = 1,
        Fechamento = 2,
        Reserva = 3,
        Bloqueada = 4,
        DESBLOQUEADO = 5,
        Desbloqueada = 6,
        Livre = 7
    }
}
