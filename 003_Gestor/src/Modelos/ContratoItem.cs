/*
 * A contract line: a product with an item value and an optional initial fee, each with its own
 * payment plan.
 */
namespace Gestor.Modelos;

public class ContratoItem : Modelo
{
    public ContratoItem() { }
    public virtual Produto Produto { get; set; } = default!;
    public virtual decimal TaxaInicial { get; set; } = 0;
    public virtual PlanoPagamento? PlanoPagamentoInicial { get; set; } = default!;
    public virtual Contrato Contrato { get; set; } = default!;
    /// <summary>
    /// Per-installment share of the initial fee, e.g. 120 over 4 installments gives 30; it is zero
    /// when there is no fee or no plan.
    /// </summary>
    public virtual decimal ValorMensal
    {
        get
        {
            if (TaxaInicial > 0)
            {
                if (PlanoPagamentoInicial != null)
                {
                    return TaxaInicial / PlanoPagamentoInicial.QuantidadeParcelas;
                }
            }
            return 0;
        }
    }
    public virtual decimal ValorItem { get; set; } = 0;
    public virtual PlanoPagamento PlanoPagamentoItem { get; set; } = default!;
}
