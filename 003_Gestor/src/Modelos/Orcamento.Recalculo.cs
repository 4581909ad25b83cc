/*
 * Recomputes an Orcamento's totals from its items and its non-deleted payments, writing each
 * result back onto the instance's properties. Items whose ProdutoSubstituido is set are left out
 * of every sum except the import-tax total. The item totals feed ValorTotal, which then drives
 * ValorRestante and ValorTroco. Any exception is reported through Erro.Tratar and rethrown, so
 * properties assigned before the failure keep their new values.
 */
using Gestor.Interfaces;
using System;
using System.Linq;

namespace Gestor.Modelos
{
    public partial class Orcamento : Modelo, IRegistroExclusao
    {
        public virtual void RecalcularOrcamento()
        {
            decimal valorProdutosFinal = 0;
            decimal descontoOrcamento = 0;

            try
            {
                // This sum runs over every item, including ones whose ProdutoSubstituido is set.
                this.ValorImpostoImportacaoRatear = this.Items.Sum(i => i.ValorImpostoImportacaoRatear);
                this.ValorTotalProdutosRateado = this.Items.Where(i => i.ProdutoSubstituido == null).Sum(i => i.ValorTotalProdutosRateado);
                this.ValorTotalServicosRateado = this.Items.Where(i => i.ProdutoSubstituido == null).Sum(i => i.ValorTotalServicosRateado);
                this.ValorTotalProdutos = this.Items.Where(i => i.ProdutoSubstituido == null).Sum(i => i.ValorTotalProdutos);
                this.ValorTotal = this.Items.Where(i => i.ProdutoSubstituido == null).Sum(i => i.ValorTotal);
                this.ValorTotalDesconto = this.Items.Where(i => i.ProdutoSubstituido == null).Sum(i => i.ValorDesconto);
                valorProdutosFinal = this.Items.Where(i => i.ProdutoSubstituido == null).Sum(i => i.ValorTotalProdutosRateado);
                // ValorTotal is built up in steps: the item totals, plus rateado product value,
                // minus item rateado discounts, minus the order-level discount, plus freight.
                this.ValorTotal = this.ValorTotal + valorProdutosFinal;
                descontoOrcamento = this.Items.Where(i => i.ProdutoSubstituido == null).Sum(i => i.ValorDescontoRateado);
                this.ValorTotal = this.ValorTotal - descontoOrcamento;
                this.ValorTotal = this.ValorTotal - this.ValorDescontoRateio;
                this.ValorTotal = this.ValorTotal + this.ValorFreteRateio;
                // Only payments with ExclusaoLogica equal to 0 count. ValorPago sums
                // ValorDescontado, while ValorVendaBruto sums the face Valor.
                this.ValorPago = this.Pagamentos.Where(i => i.ExclusaoLogica == 0).Sum(i => i.ValorDescontado);
                this.ValorVendaBruto = this.Pagamentos.Where(i => i.ExclusaoLogica == 0).Sum(i => i.Valor);
                // A positive ValorTroca takes priority over payments. For example, with ValorTotal
                // 100 and ValorTroca 30, ValorRestante is 70 whatever ValorPago is.
                if (this.ValorTroca > 0)
                {
                    this.ValorRestante = this.ValorTotal - this.ValorTroca;
                }
                else
                {
                    this.ValorRestante = this.ValorTotal - this.ValorPago;
                }

                // ValorRestante above was computed from ValorTotal before these reassignments
                // through the singleton holders.
                this.ValorTotalProdutos = Singletons.InstanceHolder06210.Invoke(this.ValorTotalProdutos, Singletons.IntConstants.GetIndex(279600), Singletons.IntConstants.GetIndex(279604) != 0);
                this.ValorTotal = Singletons.InstanceHolder06210.Invoke(this.ValorTotal, Singletons.IntConstants.GetIndex(279608), Singletons.IntConstants.GetIndex(279612) != 0);
                this.ValorTroco = Singletons.SingletonHolder11626.Invoke((object)(this.ValorPago - this.ValorTotal), Singletons.IntConstants.GetIndex(279616), Singletons.IntConstants.GetIndex(279620) != 0);
                this.ValorCustoTotal = this.Items.Where(i => i.ProdutoSubstituido == null).Sum(i => i.ValorCusto * i.Quantidade);
                this.ValorIPI = this.Items.Where(i => i.ProdutoSubstituido == null).Sum(i => i.ValorIPIRateado);
                this.ValorPISSubstituto = this.Items.Where(i => i.ProdutoSubstituido == null).Sum(i => i.ValorPISSubstitutoRateado);
                this.ValorCOFINSSubstituto = this.Items.Where(i => i.ProdutoSubstituido == null).Sum(i => i.ValorCOFINSSubstitutoRateado);
                this.ValorTotalEncargos = this.Items.Where(i => i.ProdutoSubstituido == null).Sum(i => i.ValorTotalEncargos);
                // A negative difference, where payment falls short of the total, is clamped to
                // zero, so ValorTroco is never negative.
                if (this.ValorTroco < 0)
                {
                    this.ValorTroco = 0;
                }
            }
            catch (Exception ex)
            {
                // The partial locals are passed along for the report, and the bare throw keeps the
                // original stack trace.
                Erro.Tratar(ex, this, valorProdutosFinal, descontoOrcamento);

                throw;
            }
        }
    }
}
