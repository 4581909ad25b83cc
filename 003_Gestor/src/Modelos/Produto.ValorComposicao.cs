/*
 * Recalculates a product's sale value from its composition items, which are held in
 * ProdutoComposicoes. It picks one of four calculations, based on the depreciation setting and on
 * whether the product's own MargemLucro is used. Each calculation fills a CalculoComposicao and
 * builds a summary text. The result goes to UpdateCosts either directly or only after the user
 * confirms in a dialog. Any exception raised along the way is shown in an error message box
 * instead of reaching the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Gestor.Ferramentas;
using Gestor.Interfaces;
using Gestor.Atributos;
using Singletons;
using System.Windows.Forms;

namespace Gestor.Modelos
{
    public partial class Produto : ModeloSincronizacao,
        IRegistroExclusao,
        ISelecaoRegistro
    {
        public virtual void RecalcularValorProdutoBaseadoComposicao(bool exigirConfirmacao = false)
        {
            try
            {
                // Returns without any message or update when UtilInfo.IsEmpty reports this product
                // as empty.
                if (UtilInfo.IsEmpty(this))
                    return;

                var calculo = new CalculoComposicao();

                var msg = "";

                decimal total = 0,
                    margemMedia = 0,
                    somenteComposicoes = 0,
                    totalVendaComposicoes = 0;

                if (this != null)
                {
                    margemMedia = ProdutoComposicoes.Sum(_ => _.MargemLucro.GetValueOrDefault());

                    if (margemMedia != 0)
                    {
                        // ApplyComposition runs on each item with a zero or null margin before the
                        // sums below. Whatever it changes on those items is therefore included in
                        // Weight, Volume and total.
                        ProdutoComposicoes.Where(_ => _.MargemLucro.GetValueOrDefault() == 0).ToList().ForEach(ApplyComposition);

                        calculo.Weight = this.ProdutoComposicoes.Sum(_ => _.Custo.GetValueOrDefault());
                        calculo.Volume = this.ProdutoComposicoes.Sum(_ => _.Total);
                        total = this.ProdutoComposicoes.Sum(_ => _.ValorVenda.GetValueOrDefault());

                        // This Cost is the starting point for both branches that do not use the
                        // product margin. For example, a ValorVenda sum of 50 with margemMedia 2
                        // gives 25.
                        calculo.Cost = UtilValorArredondado.RoundUpper(total / margemMedia, 2, true);

                        if (AppInfo.Configuracao.ConfiguracaoDepreciacao == ConfiguracaoDepreciacaoComposicao.Zerada)
                        {
                            somenteComposicoes = calculo.Volume;

                            if (AppInfo.Configuracao.UsarMargemLucroProduto)
                            {
                                // In this branch MargemLucro serves as the product's sale value,
                                // which is how the message labels it.
                                calculo.Total = MargemLucro;

                                if (MargemLucro == 0)
                                    throw new Exception(string.Format("A margem de lucro precisa ser maior que 0, verifique o produto: {0}:{1}", this.Codigo, this.Descricao));

                                // This is the markup of the sale value over the composition total.
                                // For example, a sale value of 100 over a Volume of 80 gives (100
                                // - 80) / 80 * 100 = 25. A Volume of zero throws here and the
                                // catch below reports it.
                                var valorVendaBase = (calculo.Total - somenteComposicoes) / somenteComposicoes * 100;

                                // The value round-trips through text using a string-table format,
                                // so only what that format keeps survives the parse.
                                var margemUsar = decimal.Parse(valorVendaBase.ToString(StringTable.GetString(12562)));

                                calculo.Cost = UtilValorArredondado.RoundUpper(margemUsar / margemMedia, 2, true);

                                msg = string.Concat(new string[]
                                {
                                    "Valor Composição Calculado: R$ ",
                                    somenteComposicoes.ToString(StringTable.GetString(7402)),
                                    "\nValor de Venda do Produto: R$ ",
                                    calculo.Total.ToString(StringTable.GetString(7402)),
                                    "\nMargem de Lucro Utilizada: ",
                                    calculo.Cost.ToString(StringTable.GetString(7402)),
                                    "%"
                                });
                            }
                            else
                            {
                                // With a Cost of 25 and a Volume of 80, the new sale value becomes
                                // 80 + 80 * 25 / 100 = 100. A zero Cost leaves the sale value
                                // equal to the composition total.
                                if (calculo.Cost != 0)
                                {
                                    var valorVendaBase = calculo.Volume + calculo.Volume * calculo.Cost / 100;

                                    calculo.Total = decimal.Parse(valorVendaBase.ToString(StringTable.GetString(12562)));
                                }
                                else
                                {
                                    calculo.Total = calculo.Volume;
                                }

                                msg = string.Concat(new string[]
                                {
                                    "Valor Composição Calculado: R$ ",
                                    somenteComposicoes.ToString(StringTable.GetString(7402)),
                                    "\nMargem Utilizada: ",
                                    calculo.Cost.ToString(StringTable.GetString(7402)),
                                    "%",
                                    "\nNovo Valor de Venda: R$ ",
                                    calculo.Total.ToString(StringTable.GetString(7402))
                                });
                            }
                        }
                        else
                        {
                            totalVendaComposicoes = this.ProdutoComposicoes.Sum(_ => _.ValorVenda.GetValueOrDefault());
                            calculo.UnitCost = totalVendaComposicoes;

                            if (AppInfo.Configuracao.UsarMargemLucroProduto)
                            {
                                if (MargemLucro == 0)
                                    throw new Exception(string.Format("A margem de lucro precisa ser maior que 0, verifique o produto: {0}:{1}", this.Codigo, this.Descricao));

                                calculo.Margin = MargemLucro;

                                // For example, a ValorVenda sum of 60 against a sale value of 100
                                // gives 0.6. The resulting margin is 100 - 60 = 40.
                                var percentualCusto = calculo.UnitCost / calculo.Margin;

                                var margemResultante = 100 - UtilValorArredondado.RoundUpper(percentualCusto * 100, 2, true);

                                calculo.Cost = margemResultante;

                                msg = string.Concat(new string[]
                                {
                                    "Valor de Venda do Produto: R$ ",
                                    calculo.Margin.ToString(StringTable.GetString(7402)),
                                    "\nCusto Produtos Compostos: R$ ",
                                    calculo.UnitCost.ToString(StringTable.GetString(7402)),
                                    "\nPercentual Lucro: ",
                                    calculo.Cost.ToString(StringTable.GetString(7402)),
                                    "%"
                                });
                            }
                            else
                            {
                                var margemArredondada = UtilValorArredondado.RoundUpper(calculo.Cost, 2, true);
                                // A Cost of 40 gives a divisor of 0.6, so a ValorVenda sum of 60
                                // becomes a sale value of 60 / 0.6 = 100. A Cost of 100 makes the
                                // divisor zero, and that exception is shown by the catch below.
                                var percHelpMarkup = (100 - margemArredondada) / 100;

                                calculo.Margin = UtilValorArredondado.RoundUpper(totalVendaComposicoes / percHelpMarkup, 2, true);

                                msg = string.Concat(new string[]
                                {
                                    "\nCusto Produtos Compostos: R$ ",
                                    calculo.UnitCost.ToString(StringTable.GetString(7402)),
                                    "\nMargem Utilizada: ",
                                    calculo.Cost.ToString(StringTable.GetString(7402)),
                                    "%",
                                    "\nNovo Valor de Venda: R$ ",
                                    calculo.Margin.ToString(StringTable.GetString(7402))
                                });
                            }
                        }

                        // Without confirmation the result is applied at once. With confirmation,
                        // only a Yes answer applies it, and any other answer discards the
                        // calculation.
                        if (exigirConfirmacao)
                        {
                            var str = string.Concat(new string[]
                            {
                                "Produto: ",
                                this.Descricao,
                                "\n\n",
                                msg,
                                "\n\nDeseja realmente atualizar o valor do produto?"
                            });

                            if (MessageBox.Show(str, "Recalcular Valor de Venda", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                UpdateCosts(ref calculo);
                        }
                        else
                        {
                            UpdateCosts(ref calculo);
                        }
                    }
                    else
                    {
                        // Reached when all item margins sum to zero. The user is informed and
                        // nothing is calculated or updated.
                        MessageBox.Show(StringTable.GetString(610377), "Recalcular Valor de Venda", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                var msg = ex.MensagensException();
                MessageBox.Show(msg, "Recalcular Valor de Venda", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
