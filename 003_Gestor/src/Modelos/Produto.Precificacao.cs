/*
 * Implements product pricing: conversions among purchase value, cost, sale value and profit
 * margin, and selection of the price to charge in a sale. The static Recalcular methods hold the
 * percentage arithmetic, and the instance versions apply it to the product's own fields.
 * RetornarValorVenda checks an active promotion first, then a customer-specific price, and
 * otherwise returns the product's own ValorVenda. Along the way it sets SubstituirPromocao and
 * PermiteAlterarValor, which record the promotion decision for the sale in progress.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using NHibernate.Criterion;
using Gestor.Interfaces;


using System.Data.SqlClient;
using NHibernate.SqlCommand;
using NHibernate;
using System.Linq.Expressions;

namespace Gestor.Modelos
{
	using System.Windows.Forms;
	using System;
	public partial class Produto : ModeloSincronizacao, IRegistroExclusao, ISelecaoRegistro
	{
		public virtual decimal UltimoValorVenda{ get { return custoImpostos; } set { custoImpostos = value; } }
		public virtual decimal UltimoValorCompra{ get { return margemContribuicao; } set { margemContribuicao = value; } }
		public virtual decimal UltimoValorCusto{ get { return pesoCubico; } set { pesoCubico = value; } }
		public virtual decimal UltimaMargemLucro{ get { return fatorConversao; } set { fatorConversao = value; } }
		public virtual string CodigoBeneficioFiscal{ get { return codigoBeneficioFiscal2; } set { codigoBeneficioFiscal2 = value; } }
		public virtual decimal AliquotaIRRF{ get { return aliquotaIrrf; } set { aliquotaIrrf = value; } }

		/// <summary>Estado da venda em curso: preço promocional escolhido e se o valor pode ser alterado.</summary>
		public virtual bool SubstituirPromocao { get; set; }
		public virtual bool PermiteAlterarValor { get; set; }

		public virtual void RecalcularValorVendaProduto(decimal valorCusto, decimal margemLucro){
			// Overwrites ValorVenda with the static calculation, so the stored price follows the
			// cost and margin that are passed in.
			this.ValorVenda = RecalcularValorVenda(valorCusto, margemLucro);
		}
		/// <summary>
		/// Adds the margin as a percentage of cost: cost 80 with margin 25 gives 80 + 20 = 100.00.
		/// A zero margin returns the cost without rounding.
		/// </summary>
		public static decimal RecalcularValorVenda(decimal valorCusto, decimal margemLucro){
			if(margemLucro != 0)
				return Math.Round(valorCusto + (((valorCusto * margemLucro) / 100)), 2);
			return valorCusto;
		}
		public virtual void RecalcularMagemLucroProduto(decimal valorCusto, decimal valorVenda){
			// A zero cost leaves MargemLucro unchanged, whereas the static method would give 0.
			if(valorCusto == 0)
				return;
			this.MargemLucro = RecalcularMargemLucro(valorCusto, valorVenda);
		}
		public static decimal RecalcularMargemLucro(decimal valorCusto, decimal valorVenda){
			if(valorCusto != 0)
				return Math.Round(((valorVenda * 100) / valorCusto) - 100, 2);
			return 0;
		}
		public virtual void RecalcularValorCustoProduto(){
			// Derives ValorCusto from the product's own ValorCompra and PercentualCusto.
			this.ValorCusto = RecalcularValorCusto(this.ValorCompra, this.PercentualCusto);
		}
		public static decimal RecalcularValorCusto(decimal valorCompra, decimal percentualCusto){
			decimal retorno = default;
			// Adds the percentage on top of the purchase value: purchase 50 with 10 percent gives
			// 55.00.
			retorno = valorCompra + ((valorCompra * percentualCusto) / 100);
			return Math.Round(retorno, 2);
		}
		public static decimal RecalcularPercentualCusto(decimal valorCompra, decimal valorCusto, decimal qtdCasas = 4){
			decimal retorno = default;
			// Inverts RecalcularValorCusto: purchase 50 and cost 55 give 10.0000 with the default
			// four places. A zero valorCompra throws, because decimal division by zero raises an
			// exception.
			retorno = ((valorCusto / valorCompra) * 100) - 100;
			return Math.Round(retorno, qtdCasas.ToInt());
		}
		public virtual void OnSalvarProduto()
		{
			// Saving requires a company; without one the method throws and the save stops.
			if (this.Empresa == null)
				throw new Exception("Erro 7212:3942, Consulte o Suporte!");
		}

		/// <summary>Retorna uma string que representa o objeto atual.</summary>
		/// <returns>Uma string que representa o objeto atual.</returns>
		public override string ToString() {
			// The text holds a leading newline, the description and the hash code.
			int retorno = default;
			string nl = "\n";
			retorno = this.GetHashCode();
			return nl +
				$"Nome: {this.Descricao}" + nl +
				$"HashCode: {retorno}";
		}
		
		public static Produto CarregarProduto(int codigoProduto){
			// Looks up the product by Id; UniqueResult returns null when no row matches.
			return Sessao.Obter()
				.CreateCriteria<Produto>()
				.Add(Restrictions.Eq("Id", codigoProduto))
				.UniqueResult<Produto>();
		}
		
		/// <summary>
		/// Retornar Valor de Venda
		/// </summary>
		/// <param name="utilizarPromocao">Se deve verificar se o produto esta em promoção dentro das configurações antes (opcional, padrão false)</param>
		/// <param name="validouValorPromocional">Utilizado apenas dentro do processo de venda, para nao gerar loop entre essa função e a validação do valor promocional (opcional, padrão false)</param>
		/// <param name="cliente">Se deve verificar se existe preco especial para o cliente enviado dentro das configurações antes(opcional, padrão null)</param>
		public virtual decimal RetornarValorVenda(bool utilizarPromocao = false, bool validouValorPromocional = false, Correntista cliente = null)
		{
			// One session serves both the promotion query and the customer-price query.
			ISession session = Sessao.Obter();
			if (AppInfo.Configuracao.HabilitarControlePromocao)
			{
				// The promotion must have started (DataInicio up to now) and not yet ended
				// (DataFim from now on).
				ICriterion periodoInicio = Restrictions.Between("DataInicio", DateTime.MinValue, DateTime.Now);

				// Together with periodoInicio, this keeps only promotions whose period contains
				// the current moment.
				ICriterion periodoFim = Restrictions.Between("DataFim", DateTime.Now, DateTime.MaxValue);

				ICriterion periodo = Restrictions.And(periodoInicio, periodoFim);

				DateTime agora = DateTime.Now;
				int diaSemana = (int)agora.DayOfWeek;
				// Matches items whose HoraFim contains today's DayOfWeek number, 0 for Sunday
				// through 6 for Saturday.
				ICriterion dia = Restrictions.Like("HoraFim", diaSemana.ToString(), MatchMode.Anywhere);
				// Takes at most one item for this product where neither the item nor its promotion
				// is blocked.
				var promocao = session.CreateCriteria<PromocaoItem>()
					.CreateAlias("Promocao",
						"Promocao")
					.Add(Restrictions.Eq("Produto",
						this))
					.Add(Restrictions.Eq("Promocao.Bloqueado",
						(bool? )false))
					.Add(Restrictions.Eq("Bloqueado",
						false))
					.Add(Restrictions.And(periodo,
						dia))
					.SetMaxResults(1)
					.UniqueResult<PromocaoItem>();
				if (promocao != null)
				{
					// In this mode the price is returned only when utilizarPromocao is also set;
					// otherwise the promotion is ignored and the lookup falls through to the
					// customer price.
					if (validouValorPromocional)
					{
						if(utilizarPromocao)
							return promocao.ValorVenda;
					}
					else
					{
						// Without confirmation, the promotional price applies silently and the
						// promotion's own setting decides whether the value may be edited.
						if(!AppInfo.Configuracao.ConfirmarPrecoPromocionalVenda){
							SubstituirPromocao = promocao.Promocao.Id != 0;
							this.PermiteAlterarValor = promocao.Promocao.PermitirAlterarValor;
							return promocao.ValorVenda;
						} 

						if(MessageBox.Show("Produto em promoção, deseja utilizar o preco promocional?\nPreco de Venda: " + this.ValorVenda.ToString("N0") +
							"\nPreco Promocional: " + promocao.ValorVenda.ToString("N0"), "Preco Promocional"
							, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							SubstituirPromocao = true;
							this.PermiteAlterarValor = false;
							return promocao.ValorVenda;
						}
						// When the user declines, the flags record the refusal and the price
						// lookup goes on to the customer-specific price.
						SubstituirPromocao = false;
						this.PermiteAlterarValor = true;
					}
					
				}
			}
		
			// A customer price is consulted only when it is enabled and a customer is given, and
			// only after any promotion has been passed over.
			if (AppInfo.Configuracao.PermitirPrecoDiferenciadoCliente && cliente != null) {
				var precoCliente = session.CreateCriteria<CorrentistaPreco>()
					.Add(Restrictions.Eq("Produto", this))
					.Add(Restrictions.Eq("Cliente", cliente))
					.SetMaxResults(1)
					.UniqueResult<CorrentistaPreco>();

				if (precoCliente != null)
					return precoCliente.ValorVenda;
			}
		
			return this.ValorVenda;
		}
		
	}
}
