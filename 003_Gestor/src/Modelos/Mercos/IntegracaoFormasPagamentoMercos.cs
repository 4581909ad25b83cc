/*
 * Pairs a payment method with a nullable local title id, which may stay unset.
 */
using Newtonsoft.Json;

namespace Gestor.Modelos.Mercos
{
    public class IntegracaoFormasPagamentoMercos
    {
        public IntegracaoFormasPagamentoMercos() { }

        public FormaPagamentoMercos FormaPagamentoMercos { get; set; }
        public int? TituloCybeviaId { get; set; }
    }
}
