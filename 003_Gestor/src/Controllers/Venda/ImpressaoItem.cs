/*
 * Pairs an OrcamentoItem with an optional PerfilImpressaoId and a QuantidadeImpresso count.
 */
using Gestor.Models.Venda;

namespace Gestor.Controllers.Venda
{
    public class ImpressaoItem
    {
        public int? PerfilImpressaoId { get; set; }
        public OrcamentoItem OrcamentoItem { get; set; }
        public int QuantidadeImpresso { get; set; }
    }
}
