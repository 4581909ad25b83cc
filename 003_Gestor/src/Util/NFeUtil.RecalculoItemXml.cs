/*
 * Recomputes, in place, the quantities and prices of one item read from an NF-e XML. When the
 * invoice's commercial unit differs from the product's own unit, two NHibernate queries find the
 * matching Unidade and the product's ProdutoUnidade link. Its conversion factor then turns the
 * commercial quantity into the product's quantity and scales the unit price. Cost, sale,
 * wholesale, minimum and average-cost values are then filled by the branch matching formaCalculo,
 * further split by the configured FormaPrecificacao, with the Calcular* helpers doing the pricing
 * math. Any exception is logged together with the intermediate values and rethrown.
 */
using Gestor.Classes;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;
using NHibernate.Criterion;
using Singletons;
using System;

namespace Gestor.Ferramentas
{
    public static partial class NFeUtil
    {
        /// <summary>
        /// Agrupa o calculo de todos os itens de uma nota fiscal, em um único método/momento.
        /// </summary>
        public static void RecalcularDadosItemXML(XmlItemNotaFiscal itemNfe, int formaCalculo = 1)
        {
            // These locals are declared outside the try so the catch block can pass their values
            // at the moment of failure to the error log.
            Unidade unidadeProd = null;
            string codUnidade = null;
            decimal vlTotalOutrasDesp = 0;
            decimal vlTotalFrete = 0, vlTotalSeguro = 0, vlTotalDesconto = 0;
            try
            {
                // With no product linked, the item is left untouched and the method ends silently.
                if (itemNfe.Produto != null)
                {
                    // The commercial quantity is the default, and it is replaced only when a unit
                    // conversion is found below.
                    itemNfe.Quantidade = itemNfe.QuantidadeComercial;
                    if (itemNfe.Produto.Unidade != null)
                    {
                        // A conversion lookup runs only when the invoice unit differs from the
                        // product's unit. If the product has no unit at all, ProdutoUnidade keeps
                        // whatever value it already had, and the next step still uses it.
                        if (itemNfe.UnidadeComercial != itemNfe.Produto.Unidade.Sigla)
                        {
                            // If no Unidade matches the invoice unit, unidadeProd stays null and
                            // the next query filters on that null.
                            unidadeProd = InternalHolder010.OpenSession().CreateCriteria<Unidade>()
                                .Add(Restrictions.Eq(StringTable.GetString(30938), itemNfe.UnidadeComercial))
                                .SetMaxResults(IntConstants.GetIndex(230700))
                                .UniqueResult<Unidade>();

                            // When no link exists for this unit and product, ProdutoUnidade
                            // becomes null and the quantity stays equal to the commercial
                            // quantity.
                            itemNfe.ProdutoUnidade = InternalHolder010.OpenSession().CreateCriteria<ProdutoUnidade>()
                                .Add(Restrictions.Eq(StringTable.GetString(29988), unidadeProd))
                                .Add(Restrictions.Eq(StringTable.GetString(12023), itemNfe.Produto))
                                .SetMaxResults(IntConstants.GetIndex(230704))
                                .UniqueResult<ProdutoUnidade>();

                            if (itemNfe.ProdutoUnidade != null)
                            {
                                // This default operation code applies when the link has no
                                // Operacao of its own, and the comparison below picks multiply or
                                // divide. For example, 2 commercial units with factor 12 give 24
                                // when multiplying and about 0.1667 when dividing. A zero factor
                                // makes the division throw, and the catch logs and rethrows it.
                                codUnidade = StringTable.GetString(214912);
                                if (!string.IsNullOrEmpty(itemNfe.ProdutoUnidade.Operacao))
                                {
                                    codUnidade = itemNfe.ProdutoUnidade.Operacao;
                                }
                                if (codUnidade == StringTable.GetString(214935))
                                {
                                    itemNfe.Quantidade = itemNfe.QuantidadeComercial * itemNfe.ProdutoUnidade.FatorConversao;
                                }
                                else
                                {
                                    itemNfe.Quantidade = itemNfe.QuantidadeComercial / itemNfe.ProdutoUnidade.FatorConversao;
                                }
                            }
                        }
                        else
                        {
                            itemNfe.ProdutoUnidade = null;
                        }
                    }

                    // The unit price is always multiplied by the factor, whatever the operation:
                    // 1.50 with factor 12 gives 18.00. ExConvert.ToDecimal rounds it using the
                    // configured places and flag.
                    if (itemNfe.ProdutoUnidade != null)
                    {
                        itemNfe.VlUnitarioConvertido = ExConvert.ToDecimal(itemNfe.VlUnitarioComercial * itemNfe.ProdutoUnidade.FatorConversao, IntConstants.GetIndex(230708), IntConstants.GetIndex(230712) != 0);
                    }

                    // In this mode the product's registered cost, minimum and wholesale prices are
                    // copied onto the item.
                    if (formaCalculo == IntConstants.GetIndex(230716))
                    {
                        itemNfe.VlCusto = ExConvert.ToDecimal(itemNfe.Produto.ValorCusto, IntConstants.GetIndex(230720), IntConstants.GetIndex(230724) != 0);
                        itemNfe.PrecoMinimo = ExConvert.ToDecimal(itemNfe.Produto.PrecoMinimo, IntConstants.GetIndex(230728), IntConstants.GetIndex(230732) != 0);
                        itemNfe.PrecoAtacado = ExConvert.ToDecimal(itemNfe.Produto.PrecoAtacado, IntConstants.GetIndex(230736), IntConstants.GetIndex(230740) != 0);

                        // Pricing form 0 takes the product's sale price as is. Any other form
                        // derives a margin from the product's sale and cost prices and applies it
                        // to the item total.
                        if ((int)AppInfo.Configuracao.FormaPrecificacao == 0)
                        {
                            itemNfe.PrecoVenda = ExConvert.ToDecimal(itemNfe.Produto.ValorVenda, IntConstants.GetIndex(230744), IntConstants.GetIndex(230748) != 0);
                        }
                        else
                        {
                            vlTotalOutrasDesp = CalcularMargem(itemNfe.Produto.ValorVenda, itemNfe.Produto.ValorCusto);
                            itemNfe.PrecoVenda = CalcularPrecoVenda(vlTotalOutrasDesp, itemNfe.VlTotalItem);
                        }

                        // Average cost is total divided by quantity, so 120 / 24 gives 5. A zero
                        // total or zero quantity falls back to the total itself. Both paths
                        // return, so the later branches never run.
                        if (itemNfe.VlTotalItem != decimal.Zero)
                        {
                            if (itemNfe.Quantidade != decimal.Zero)
                            {
                                itemNfe.VlCustoMedio = ExConvert.ToDecimal(itemNfe.VlTotalItem / itemNfe.Quantidade, IntConstants.GetIndex(230752), IntConstants.GetIndex(230756) != 0);
                                return;
                            }
                        }
                        itemNfe.VlCustoMedio = itemNfe.VlTotalItem;
                        return;
                    }

                    if (formaCalculo == IntConstants.GetIndex(230760))
                    {
                        // In this mode cost comes from the invoice's commercial unit price rather
                        // than from the product record.
                        itemNfe.VlCusto = ExConvert.ToDecimal(itemNfe.VlUnitarioComercial, IntConstants.GetIndex(230764), IntConstants.GetIndex(230768) != 0);

                        // Here vlTotalFrete holds a sale-price figure, taken directly under form 0
                        // or computed from the margin otherwise. It then serves as the divisor for
                        // the average cost, and when it is zero the total is used instead.
                        vlTotalFrete = 0;
                        if ((int)AppInfo.Configuracao.FormaPrecificacao == 0)
                        {
                            vlTotalFrete = ExConvert.ToDecimal(itemNfe.Produto.ValorVenda, IntConstants.GetIndex(230772), IntConstants.GetIndex(230776) != 0);
                        }
                        else
                        {
                            vlTotalFrete = CalcularPrecoVenda(CalcularMargem(itemNfe.Produto.ValorVenda, itemNfe.Produto.ValorCusto), itemNfe.VlTotalItem);
                        }

                        if (vlTotalFrete != decimal.Zero)
                        {
                            itemNfe.VlCustoMedio = ExConvert.ToDecimal(itemNfe.VlTotalItem / vlTotalFrete, IntConstants.GetIndex(230780), IntConstants.GetIndex(230784) != 0);
                        }
                        else
                        {
                            itemNfe.VlCustoMedio = ExConvert.ToDecimal(itemNfe.VlTotalItem, IntConstants.GetIndex(230788), IntConstants.GetIndex(230792) != 0);
                        }

                        // The minimum price is copied from the product without the rounding
                        // applied to the other values.
                        itemNfe.PrecoMinimo = itemNfe.Produto.PrecoMinimo;

                        // The wholesale price is derived from the PrecoVenda already on the item,
                        // because this branch does not set it. If the pricing form matches neither
                        // checked value, PrecoAtacado is left unchanged.
                        if ((int)AppInfo.Configuracao.FormaPrecificacao == 0)
                        {
                            itemNfe.PrecoAtacado = ExConvert.ToDecimal(CalcularPrecoAtacado(itemNfe.PrecoVenda, itemNfe.PercDescontoAtacado), IntConstants.GetIndex(230796), IntConstants.GetIndex(230800) != 0);
                            return;
                        }

                        if ((int)AppInfo.Configuracao.FormaPrecificacao == IntConstants.GetIndex(230804))
                        {
                            vlTotalSeguro = CalcularCustoMedio(itemNfe.Produto, itemNfe.VlTotalItem);
                            itemNfe.PrecoAtacado = CalcularPrecoAtacado(itemNfe.Produto, vlTotalSeguro, itemNfe.PercDescontoAtacado);
                            return;
                        }
                    }
                    else if (formaCalculo == IntConstants.GetIndex(230808))
                    {
                        // This mode also takes cost from the commercial unit price, but it
                        // recomputes PrecoVenda before the dependent values below.
                        itemNfe.VlCusto = ExConvert.ToDecimal(itemNfe.VlUnitarioComercial, IntConstants.GetIndex(230812), IntConstants.GetIndex(230816) != 0);

                        if ((int)AppInfo.Configuracao.FormaPrecificacao == 0)
                        {
                            itemNfe.PrecoVenda = ExConvert.ToDecimal(itemNfe.Produto.ValorVenda, IntConstants.GetIndex(230820), IntConstants.GetIndex(230824) != 0);
                        }
                        else
                        {
                            vlTotalDesconto = CalcularMargem(itemNfe.Produto.ValorVenda, itemNfe.Produto.ValorCusto);
                            itemNfe.PrecoVenda = CalcularPrecoVenda(vlTotalDesconto, itemNfe.VlTotalItem);
                        }

                        // When quantity is non-zero, form 0 divides the total by the product's
                        // sale price and other forms delegate to CalcularCustoMedio. When quantity
                        // is zero, the rounded total is used.
                        if (itemNfe.Quantidade != decimal.Zero)
                        {
                            if ((int)AppInfo.Configuracao.FormaPrecificacao == 0)
                            {
                                itemNfe.VlCustoMedio = ExConvert.ToDecimal(itemNfe.VlTotalItem / itemNfe.Produto.ValorVenda, IntConstants.GetIndex(230828), IntConstants.GetIndex(230832) != 0);
                            }
                            else
                            {
                                itemNfe.VlCustoMedio = CalcularCustoMedio(itemNfe.Produto, itemNfe.VlTotalItem);
                            }
                        }
                        else
                        {
                            itemNfe.VlCustoMedio = ExConvert.ToDecimal(itemNfe.VlTotalItem, IntConstants.GetIndex(230836), IntConstants.GetIndex(230840) != 0);
                        }

                        // The wholesale price is always the product's own value in this mode.
                        itemNfe.PrecoAtacado = ExConvert.ToDecimal(itemNfe.Produto.PrecoAtacado, IntConstants.GetIndex(230844), IntConstants.GetIndex(230848) != 0);

                        // With no maximum discount, the product's minimum price is copied.
                        // Otherwise it is computed from the PrecoVenda set above, using the
                        // discount percentage under form 0, or from the product, the sale price
                        // and the product's wholesale price under other forms.
                        if (itemNfe.PercDescontoMaximo == decimal.Zero)
                        {
                            itemNfe.PrecoMinimo = ExConvert.ToDecimal(itemNfe.Produto.PrecoMinimo, IntConstants.GetIndex(230852), IntConstants.GetIndex(230856) != 0);
                            return;
                        }

                        if ((int)AppInfo.Configuracao.FormaPrecificacao == 0)
                        {
                            itemNfe.PrecoMinimo = ExConvert.ToDecimal(CalcularPrecoMinimo(itemNfe.PrecoVenda, itemNfe.PercDescontoMaximo), IntConstants.GetIndex(230860), IntConstants.GetIndex(230864) != 0);
                            return;
                        }

                        itemNfe.PrecoMinimo = CalcularPrecoMinimo(itemNfe.Produto, itemNfe.PrecoVenda, itemNfe.Produto.PrecoAtacado);
                    }
                }
            }
            catch (Exception e)
            {
                // The item, the mode and every intermediate local are logged, and then the bare
                // throw rethrows the exception with its original stack trace.
                ExceptionLogger.SalvaLogErro(e, itemNfe, formaCalculo, unidadeProd, codUnidade, vlTotalOutrasDesp, vlTotalFrete, vlTotalSeguro, vlTotalDesconto);
                throw;
            }
        }
    }
}
