/*
 * Financial widget on the dashboard: decimal totals to receive, received, to pay and paid, plus a
 * ContaCorrente array in ListaBancos.
 */
using Gestor.Atributos;
using Gestor.Models.Financeiro;

namespace Gestor.Dto.Dashboard
{
    [Endpoint("dashboard/widget/financeiro")]
    public class FinanceiroDto
    {
        public decimal ValorReceber { get; set; }
        public decimal ValorRecebido { get; set; }
        public decimal ValorPagar { get; set; }
        public decimal ValorPago { get; set; }
        public ContaCorrente[] ListaBancos { get; set; }
    }
}
