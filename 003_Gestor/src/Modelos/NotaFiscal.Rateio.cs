/*
 * Spreads the invoice-level discount, freight, surcharge and other-expense totals over the items
 * or the installments in proportion to each one's value. Every split follows the same steps:
 * compute a rounded share of the element's value against the relevant grand total, apply that
 * share to the amount being spread, then push the rounding remainder onto the last element so the
 * parts add back exactly to the total. The item methods read Items, ValorTotalProdutos and the
 * totals, and write one field per item. The installment split writes four fields per entry in
 * Faturas.
 */
using System.Linq;
using Gestor.Classes;
using Gestor.Interfaces;
using Singletons;

namespace Gestor.Modelos
{
	public partial class NotaFiscal : Modelo, IRegistroExclusao
	{
		/// <summary>
		/// Each item's share comes from item.Total scaled by a constant and divided by
		/// ValorTotalProdutos. Decimal division throws when ValorTotalProdutos is zero. The
		/// discount is then the rounded product of TotalDescontos and that share, divided by
		/// another constant.
		/// </summary>
		public virtual void RatearDescontoItens()
		{
			foreach (var item in Items)
			{
				var x =
					(item.Total*IntConstants.GetIndex(282592)/ValorTotalProdutos).Arredondar(IntConstants.GetIndex(282596), IntConstants.GetIndex(282600) != 0);

				item.ValorDescontoRateado =
					(TotalDescontos*x/IntConstants.GetIndex(282604)).Arredondar(IntConstants.GetIndex(282608), IntConstants.GetIndex(282612) != 0);

				// The sum here already includes this item's new value, so the difference is
				// exactly what rounding lost. For example, if the shares add up to 9.99 against a
				// TotalDescontos of 10.00, this item gets the extra 0.01.
				if (item == Items.Last())
				{
					item.ValorDescontoRateado +=
						(TotalDescontos - Items.Sum(i => i.ValorDescontoRateado)).Arredondar(IntConstants.GetIndex(282616), IntConstants.GetIndex(282620) != 0);
				}
			}
		}

		/// <summary>
		/// Same steps as the discount split, applied to TotalFrete and ValorFreteRateado.
		/// </summary>
		public virtual void RatearFreteItens()
		{
			foreach (var item in Items)
			{
				var x =
					(item.Total*IntConstants.GetIndex(282624)/ValorTotalProdutos).Arredondar(IntConstants.GetIndex(282628), IntConstants.GetIndex(282632) != 0);

				item.ValorFreteRateado =
					(TotalFrete*x/IntConstants.GetIndex(282636)).Arredondar(IntConstants.GetIndex(282640), IntConstants.GetIndex(282644) != 0);

				if (item == Items.Last())
				{
					var valorRateadoAcumulado =
						Items.Sum(i => i.ValorFreteRateado);
					item.ValorFreteRateado += (TotalFrete - valorRateadoAcumulado).Arredondar(IntConstants.GetIndex(282648), IntConstants.GetIndex(282652) != 0);
				}
			}
		}

		/// <summary>
		/// Derives one installment's share from its Valor against the sum of all installment
		/// values. That single share is then applied to all four totals, and each product is
		/// rounded on its own. Any remainder is left for the caller to correct.
		/// </summary>
		private void RatearValoresNaFatura(NotaFiscalFatura faturaAtual, decimal valorTotalFaturas)
		{
			var percentualFatura =
				(faturaAtual.Valor*IntConstants.GetIndex(282656)/valorTotalFaturas).Arredondar(IntConstants.GetIndex(282660), IntConstants.GetIndex(282664) != 0);

			var valorDescontoRateadoTotalFatura =
				(TotalDescontos*percentualFatura/IntConstants.GetIndex(282668)).Arredondar(IntConstants.GetIndex(282672), IntConstants.GetIndex(282676) != 0);

			var valorAcrescimoRateadoTotalFatura =
				(TotalAcrescimo*percentualFatura/IntConstants.GetIndex(282680)).Arredondar(IntConstants.GetIndex(282684), IntConstants.GetIndex(282688) != 0);

			var valorFreteRateadoTotalFatura =
				(TotalFrete*percentualFatura/IntConstants.GetIndex(282692)).Arredondar(IntConstants.GetIndex(282696), IntConstants.GetIndex(282700) != 0);

			var valorOutrasDespesasRateadas =
				(ValorOutrasDespesas*percentualFatura/IntConstants.GetIndex(282704)).Arredondar(IntConstants.GetIndex(282708), IntConstants.GetIndex(282712) != 0);

			faturaAtual.DescontoRateadoItens =
				valorDescontoRateadoTotalFatura;

			faturaAtual.AcrescimoRateadoItens =
				valorAcrescimoRateadoTotalFatura;

			faturaAtual.FreteRateadoItens =
				valorFreteRateadoTotalFatura;

			faturaAtual.ValorOutrasDespesasRateadoItens =
				valorOutrasDespesasRateadas;
		}

		/// <summary>
		/// Does nothing when Faturas is null or its count does not exceed the constant threshold.
		/// </summary>
		public virtual void RatearValoresFatura()
		{
			if (Faturas != null)
			{
				if (Faturas.Count > IntConstants.GetIndex(282716))
				{
					var valorTotalFaturas =
						Faturas.Sum(i => i.Valor);

					foreach (var faturaAtual in Faturas)
					{
						// When the installment values sum to zero, no installment is recalculated,
						// so each one keeps its previous values before the corrections below.
						if (!(valorTotalFaturas == decimal.Zero))
						{
							RatearValoresNaFatura(faturaAtual, valorTotalFaturas);
						}
					}

					// Each of the four corrections compares the total with the sum across
					// installments and adds any difference to the last installment. This keeps
					// every per-installment field summing to its invoice total.
					decimal descontoRateadoErro =
						TotalDescontos - Faturas.Sum(i => i.DescontoRateadoItens);

					if (descontoRateadoErro != decimal.Zero)
					{
						var faturaAjusteDescontoRateado =
							Faturas.LastOrDefault();

						faturaAjusteDescontoRateado.DescontoRateadoItens +=
							descontoRateadoErro;
					}

					decimal acrescimoRateadoErro =
						TotalAcrescimo - Faturas.Sum(i => i.AcrescimoRateadoItens);

					if (acrescimoRateadoErro != decimal.Zero)
					{
						var faturaAjusteAcrescimoRateado =
							Faturas.LastOrDefault();

						faturaAjusteAcrescimoRateado.AcrescimoRateadoItens +=
							acrescimoRateadoErro;
					}

					decimal freteRateadoErro =
						TotalFrete - Faturas.Sum(i => i.FreteRateadoItens);

					if (freteRateadoErro != decimal.Zero)
					{
						var faturaAjusteFreteRateado =
							Faturas.LastOrDefault();

						faturaAjusteFreteRateado.FreteRateadoItens +=
							freteRateadoErro;
					}

					decimal outrasDespesasErro =
						ValorOutrasDespesas - Faturas.Sum(i => i.ValorOutrasDespesasRateadoItens);

					if (outrasDespesasErro != decimal.Zero)
					{
						var faturaAjusteOutrasDespesas =
							Faturas.LastOrDefault();

						faturaAjusteOutrasDespesas.ValorOutrasDespesasRateadoItens +=
							outrasDespesasErro;
					}
				}
			}
		}

		/// <summary>
		/// Same steps as the discount split, applied to TotalAcrescimo and AcrescimoRateado,
		/// including the remainder added to the last item.
		/// </summary>
		public virtual void RatearAcrescimoItens()
		{
			foreach (var item in Items)
			{
				var x =
					(item.Total*IntConstants.GetIndex(282720)/ValorTotalProdutos).Arredondar(IntConstants.GetIndex(282724), IntConstants.GetIndex(282728) != 0);

				item.AcrescimoRateado =
					(TotalAcrescimo*x/IntConstants.GetIndex(282732)).Arredondar(IntConstants.GetIndex(282736), IntConstants.GetIndex(282740) != 0);

				if (item == Items.Last())
				{
					var acrescimoCalculado =
						Items.Sum(i => i.AcrescimoRateado);
					item.AcrescimoRateado +=
						(TotalAcrescimo - acrescimoCalculado).Arredondar(IntConstants.GetIndex(282744), IntConstants.GetIndex(282748) != 0);
				}
			}
		}
	}
}
