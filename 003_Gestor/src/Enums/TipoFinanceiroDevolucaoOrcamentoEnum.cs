/*
 * TipoFinanceiroDevolucaoOrcamentoEnum numbers five members 1 to 5, so the default zero names none
 * of them.
 */
using System.ComponentModel.DataAnnotations;

namespace Gestor.Enums
{
    public enum TipoFinanceiroDevolucaoOrcamentoEnum
    {
        [Display(Name = "Gerar crédito")]
        GerarCredito = 1,
        [Display(Name = "Devolução do valor pago")]
        DevolucaoValor = 2,
        /// <summary>
        /// From this member on there is no Display attribute, so a lookup of DisplayAttribute finds
        /// none for these three members.
        /// </summary>
        DevolverValorParaRecompra = 3,
        EmbaixarTitulo = 4,
        GerarTituloFinanceiroParaSaida = 5
    }
}
