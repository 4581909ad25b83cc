/*
 * Builds copies of a product and applies composition cost results to its pricing fields. Clone
 * copies the product through EfetuarClone, then clears its related collections and a few tax and
 * provider fields. UpdateCosts first zeroes every cost field through ResetValues, then fills them
 * from a CalculoComposicao according to the configured cost calculation type. Each method logs any
 * exception through ExceptionLogger and rethrows it.
 */
using System;
using System.Collections.Generic;
using Gestor.Interfaces;
using Singletons;

namespace Gestor.Modelos
{
    public partial class Produto : ModeloSincronizacao, IRegistroExclusao, ISelecaoRegistro
    {
        /// <summary>
        /// If EfetuarClone does not return a Produto, the as cast yields null, the reset block is
        /// skipped and null is returned. Otherwise the copy has empty composition, supplier,
        /// barcode, price and lot sets, no image, zeroed ICMS surcharge values, and null
        /// NCMAnterior and Provedor.
        /// </summary>
        public override object Clone()
        {
            Produto produto = null;
            try
            {
                produto = this.EfetuarClone() as Produto;

                if (produto != default(Produto))
                {
                    produto.Composicao = new HashSet<ProdutoComposicao>();
                    produto.Fornecedores = new HashSet<ProdutoFornecedor>();
                    produto.CodigosBarras = new HashSet<ProdutoCodigoBarras>();
                    produto.Precos = new HashSet<ProdutoPreco>();
                    produto.Lotes = new HashSet<ProdutoLote>();
                    produto.Composicao = new HashSet<ProdutoComposicao>();
                    produto.Imagem = null;
                    produto.MinimoValorAcrescimoICMS = 0;
                    produto.PercentualAcrescimoICMS = 0;
                    produto.NCMAnterior = null;
                    produto.Provedor = null;
                }

                return produto;
            }
            catch (Exception e)
            {
                // The log receives both the source and the clone built so far, which may still be
                // null; throw; keeps the original stack trace.
                ExceptionLogger.LogSetterError(e, this, produto);
                throw;
            }
        }

        /// <summary>
        /// Sets every cost, value and percentage field to zero so that UpdateCosts starts its
        /// calculation from a blank state.
        /// </summary>
        private void ResetValues()
        {
            try
            {
                CustoMedio = 0m;
                CustoUnitario = 0m;
                CustoAdicional = 0m;
                ValorReferencia = 0m;
                Volume = 0m;
                CustoUnitario = 0m;
                ValorFrete = 0m;
                ValorSeguro = 0m;
                ValorOutrasDespesas = 0m;
                ValorIcms = 0m;
                ValorIcmsSt = 0m;
                ValorIpi = 0m;
                ValorPis = 0m;
                ValorCofins = 0m;
                CustoAdicional = 0m;
                ValorComposicao = 0m;
                ValorDesconto = 0m;
                ValorComissao = 0m;
                CustoFixo = 0m;
                CustoVariavel = 0m;
                PercentualFrete = 0m;
                PercentualSeguro = 0m;
                PercentualOutrasDespesas = 0m;
                PercentualIcms = 0m;
                PercentualIpi = 0m;
                PercentualComissao = 0m;
            }
            catch (Exception e)
            {
                ExceptionLogger.LogGetterError(e, this);
                throw;
            }
        }

        private bool IsSameUnit(Gestor.Modelos.Estoque.Unidade unidade)
        {
            try
            {
                // Units are matched by Id only. A null argument or a null Unidade raises
                // NullReferenceException, which is logged and rethrown.
                return unidade.Id == Unidade.Id;
            }
            catch (Exception e)
            {
                ExceptionLogger.LogSetterError(e, this, unidade);
                throw;
            }
        }

        private void ApplyComposition(ProdutoComposicao parametroComposicao)
        {
            try
            {
                // Composicao is a HashSet, so an item the set already holds as equal is not added
                // again.
                bool sucesso = Composicao.Add(parametroComposicao);
            }
            catch (Exception e)
            {
                ExceptionLogger.LogSetterError(e, this, parametroComposicao);
                throw;
            }
        }

        /// <summary>
        /// PrecoCusto always takes calculo.Cost. The remaining fields depend on the cost
        /// calculation type and on whether the total-product calculation is enabled.
        /// </summary>
        private void UpdateCosts(ref CalculoComposicao calculo)
        {
            try
            {
                ResetValues();
                PrecoCusto = calculo.Cost;
                if (AppInfo.Configuracao.TipoCalculoCusto == TipoCalculoCusto.Unitario)
                {
                    CustoFixo = 0m;
                    // In unit mode both CustoUnitario and ValorReferencia take UnitCost; for
                    // example, a UnitCost of 5 sets both to 5, while ValorComposicao takes Margin.
                    CustoUnitario = calculo.UnitCost;
                    ValorReferencia = calculo.UnitCost;
                    CustoAdicional = 0m;
                    CustoVariavel = 0m;
                    PercentualFrete = 0m;
                    PercentualSeguro = 0m;
                    PercentualOutrasDespesas = 0m;
                    PercentualIcms = 0m;
                    PercentualIpi = 0m;
                    PercentualComissao = 0m;
                    ValorComposicao = calculo.Margin;
                    // Sale price is computed before markup in both branches, and only the
                    // total-product mode also refreshes the price table.
                    if (AppInfo.Configuracao.UtilizarCalculoTotalProduto)
                    {
                        CalcularPrecoVenda();
                        CalcularMarkup();
                        AtualizarTabelaPreco();
                        return;
                    }
                    CalcularPrecoVenda();
                    CalcularMarkup();
                    return;
                }
                // In the other modes ValorReferencia holds the weight instead of a unit cost, and
                // ValorComposicao holds the composition total.
                ValorReferencia = calculo.Weight;
                Volume = calculo.Volume;
                ValorDesconto = 0m;
                ValorComposicao = calculo.Total;
                if (AppInfo.Configuracao.UtilizarCalculoTotalProduto)
                {
                    // With the total-product calculation the price is derived from the composition
                    // total; otherwise the margin is recomputed from the current Preco and the
                    // cost.
                    AtualizarPrecoComposicao(Preco, calculo.Total);
                    return;
                }
                AtualizarMargem(Preco, calculo.Cost);
            }
            catch (Exception e)
            {
                ExceptionLogger.LogSetterError(e, this, calculo);
                throw;
            }
        }

        /// <summary>
        /// Carries the results of a composition calculation into UpdateCosts, which reads different
        /// members depending on the cost calculation type.
        /// </summary>
        private struct CalculoComposicao
        {
            public decimal Cost;
            public decimal UnitCost;
            public decimal Margin;
            public decimal Weight;
            public decimal Volume;
            public decimal Total;
        }
    }
}
