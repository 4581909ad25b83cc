/*
 * SituacaoReceberPagarEnum numbers thirteen members 1 to 13, so the default zero names none of
 * them.
 */
using System.ComponentModel.DataAnnotations;

namespace Gestor.Enums.Situacao
{
    public enum SituacaoReceberPagarEnum
    {
        Aberto = 1,
        Parcial = 2,
        Baixado = 3,
        Cancelado = 4,
        AReceber = 5,
        BaixadaParcialmnete = 6,
        /// <summary>
        /// BaixadoNegociacao (7) and BaixadoNegociado (8) are separate values, as are Aberto (1)
        /// and EM_ABERTO (10).
        /// </summary>
        BaixadoNegociacao = 7,
        BaixadoNegociado = 8,
        ContasAtraso = 9,
        EM_ABERTO = 10,
        PAGO = 11,
        PAGO_PARCIALMENTE = 12,
        Pendente = 13
    }
}
