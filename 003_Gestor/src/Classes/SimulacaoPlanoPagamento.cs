/*
 * Carries a payment plan together with a simulated installment count and amounts. Every property
 * is virtual, so subclasses can override them.
 */
using Gestor.Modelos;
namespace Gestor.Classes
{
    public class SimulacaoPlanoPagamento
    {
        public virtual PlanoPagamento PlanoPagamento { get; set; }
        public virtual int QuantidadeParcelas { get; set; }
        public virtual decimal ValorEntrada { get; set; }
        public virtual decimal ValorParcela { get; set; }
        public virtual decimal DescontoAcrescimo { get; set; }
    }
}
