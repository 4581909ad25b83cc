/*
 * Pairs a payment condition from JSON with a local plan id; the id is nullable.
 */
using Newtonsoft.Json;

namespace Gestor.Modelos.Mercos
{
    public class IntegracaoCondicoesPagamentoMercos
    {
        public IntegracaoCondicoesPagamentoMercos() { }

        public CondicaoPagamentoMercos CondicaoPagamentoMercos { get; set; }
        public int? PlanoPagamentoCybeviaId { get; set; }
    }
}
