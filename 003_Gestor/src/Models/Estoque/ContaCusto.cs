namespace Gestor.Models.Estoque
{
    /// <summary>
    /// Percentuais de custo do produto: custo de compra e taxa financeira.
    /// </summary>
    public class ContaCusto
    {
        public decimal PercentualCustoCompra { get; set; }
        public decimal TaxaFinanceira { get; set; }
    }
}
