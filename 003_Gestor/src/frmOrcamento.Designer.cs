using System;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate;
using NHibernate.Criterion;
using Singletons;

namespace Gestor
{
	public partial class frmOrcamento : JanelaPadrao
	{
		public void RecalcularValorTotalItem()
		{
			decimal valTotalReal = default(decimal);
			decimal valUnitario = default(decimal);
			decimal valTotal = default(decimal);
			decimal valFinal = default(decimal);
			decimal quantidade = default(decimal);
			string valorUnitario = null;
			Modelos.Estoque.Unidade unidade = null;
			ProdutoUnidade produtoUnidade = null;
			Orcamento orcamento = null;
			decimal valPromocional = default(decimal);
			try
			{
				if (selectedProduct == null)
				{
					return;
				}
				decimal.TryParse(amountEdit.Text, out valTotalReal);
				decimal.TryParse(amountEdit2.Text, out valUnitario);
				if (valTotalReal == 0m || valUnitario == 0m)
				{
					return;
				}
				quantidade = 1m;
				valorUnitario = StringTable.GetString(214912);
				unidade = lookUpUnit.EditValue as Modelos.Estoque.Unidade;
				if (unidade != null && selectedProduct != null && selectedProduct.id_codigo_patrao != null && Equals(unidade.id, selectedProduct.id_codigo_patrao.id))
				{
					using (ISession sessao = InternalHolder010.OpenSession())
					{
						produtoUnidade = sessao.CreateCriteria<ProdutoUnidade>().Add(Restrictions.Eq(StringTable.GetString(29988), unidade)).SetMaxResults(IntConstants.GetIndex(143184)).UniqueResult<ProdutoUnidade>();
					}
					if (produtoUnidade != null)
					{
						quantidade = produtoUnidade.fator;
						if ((string.IsNullOrWhiteSpace(produtoUnidade.preco) == false))
						{
							valorUnitario = produtoUnidade.preco;
						}
					}
				}
				if (valorUnitario == StringTable.GetString(214935))
				{
					valTotalReal = NumberUtils.Round(valTotalReal * quantidade, IntConstants.GetIndex(143188), IntConstants.GetIndex(143192) != 0);
				}
				else
				{
					valTotalReal *= quantidade;
				}
				if (isFilled == false)
				{
					if (valTotalReal <= selectedProduct.estoque && selectedProduct.estoque != 0m)
					{
						valUnitario = selectedProduct.valor;
						amountEdit2.Text = valUnitario.ToString(StringTable.GetString(45063));
						lblPromoStatus.Visible = IntConstants.GetIndex(143196) != 0;
					}
					else
					{
						lblPromoStatus.Visible = IntConstants.GetIndex(143200) != 0;
						if (amountEdit2.Text.Trim() != "")
						{
							orcamento = bsDados.Current as Orcamento;
							valPromocional = UnitValueCalculator.Calculate(selectedProduct, utilizarValorPromocionalProduto, validouValorPromocional, orcamento != null ? orcamento.id_cliente : null);
							validouValorPromocional = selectedProduct.OB_VALOR_PROMOCIONAL_VALIDADO;
							utilizarValorPromocionalProduto = selectedProduct.USAR_VALOR_PROMOCIONAL;
							amountEdit2.Text = valPromocional != 0m ? valPromocional.ToString(StringTable.GetString(45063)) : amountEdit2.Text;
						}
					}
				}
				valTotal = valUnitario * valTotalReal;
				valFinal = NumberUtils.Round(Validacao.NumeroDecimal(clientAddressEdit.Text) * valTotalReal, IntConstants.GetIndex(143204), IntConstants.GetIndex(143208) != 0);
				if (AppInfo.Configuracao.utilizarDescontoValorCustoMinimo)
				{
					valFinal = InstanceHolder1093.Calculate(clientAddressEdit.Text, valUnitario);
				}
				valTotal += valFinal;
				clientDocEdit.Text = valTotal.ToString(StringTable.GetString(12562));
			}
			catch (Exception excep)
			{
				ExceptionLogger.Log(excep, new object[] { this, valUnitario, valTotalReal, valFinal, valTotal, quantidade, valorUnitario, unidade, produtoUnidade, orcamento, valPromocional });
				throw;
			}
		}

		private void HandleFormLoad(object sender, EventArgs e)
		{
			try
			{
				SingletonHolder08416.Apply(this);
			}
			catch (Exception excep)
			{
				ExceptionLogger.LogEvent(excep, this, sender, e);
				throw;
			}
		}

		private void HandleFormShown(object sender, EventArgs e)
		{
			try
			{
				SingletonHolder08416.Apply(this);
			}
			catch (Exception excep)
			{
				ExceptionLogger.LogEvent(excep, this, sender, e);
				throw;
			}
		}
	}
}
