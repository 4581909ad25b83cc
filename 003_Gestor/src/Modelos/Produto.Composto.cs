
/*
 * Recalculates the pricing fields of a composite product and looks up its current promotional
 * price. RecalcularValoresComposto gets a total from RecalcularCompoeValorTotalComposto, may
 * rebuild the sale price from it, stores the cost total and six suggested prices, and then derives
 * the margin from the values it just stored. The other static helpers compute cost, cost
 * percentage and a grid code, and ValorProdutoPromoção queries promotion items through an
 * NHibernate session.
 */
using NHibernate.Criterion;

using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;

using Gestor.Modelos.Estoque;



namespace Gestor.Modelos {
    public partial class Produto : ModeloSincronizacao, Interfaces.IRegistroExclusao, Interfaces.ISelecaoRegistro{

        public virtual void RecalcularValoresComposto()
        {
            decimal valorItensAux = 0;
            // The flag is true only when Componentes is non-null and has at least one entry. The
            // total is both the cost base for the sale price and ValorCustoTotal.
            valorItensAux = Produto.RecalcularCompoeValorTotalComposto(CompostoICMS, CompostoICMSST, CompostoPIS, CompostoCOFINS, (this.Componentes != null && this.Componentes.Count > 0));


            // When this setting is off, ValorVenda keeps its current value, and the margin at the
            // end is computed against that unchanged price.
            if (AppInfo.Configuracao.AtualizaPrecoVendaAutomatico)
            {
                ValorVenda = Math.Round(Produto.RecalcularValorVendaComposto(this, valorItensAux, MargemLucro), 2);
            }
            ValorCustoTotal = valorItensAux;
            // Each suggested price is half of the purchase value plus its margin. For example,
            // ValorCompra 100 and MargemLucro 30 give 130 / 2 = 65. A zero purchase value or a
            // zero margin sets the field to zero.
            if ((this.ValorCompra != decimal.Zero && this.MargemLucro != decimal.Zero))
            {
                SugeridoDolar = Math.Round(((this.ValorCompra + ((this.ValorCompra * this.MargemLucro) / 100)) / 2), 2);
            }
            else
                SugeridoDolar = decimal.Zero;
            // The other five suggested prices repeat the same formula and zero rule, so all six
            // always hold the same value.
            if ((this.ValorCompra != decimal.Zero && this.MargemLucro != decimal.Zero))
            {
                SugeridoEuro = Math.Round(((this.ValorCompra + ((this.ValorCompra * this.MargemLucro) / 100)) / 2), 2);
            }
            else
                SugeridoEuro = decimal.Zero;
            if ((this.ValorCompra != decimal.Zero && this.MargemLucro != decimal.Zero))
            {
                SugeridoDolarDoleta = Math.Round(((this.ValorCompra + ((this.ValorCompra * this.MargemLucro) / 100)) / 2), 2);
            }
            else
                SugeridoDolarDoleta = decimal.Zero;
            if ((this.ValorCompra != decimal.Zero && this.MargemLucro != decimal.Zero))
            {
                SugeridoEuroDoleta = Math.Round(((this.ValorCompra + ((this.ValorCompra * this.MargemLucro) / 100)) / 2), 2);
            }
            else
                SugeridoEuroDoleta = decimal.Zero;
            if ((this.ValorCompra != decimal.Zero && this.MargemLucro != decimal.Zero))
            {
                SugeridoDolarCartao = Math.Round(((this.ValorCompra + ((this.ValorCompra * this.MargemLucro) / 100)) / 2), 2);
            }
            else
                SugeridoDolarCartao = decimal.Zero;
            if ((this.ValorCompra != decimal.Zero && this.MargemLucro != decimal.Zero))
            {
                SugeridoEuroCartao = Math.Round(((this.ValorCompra + ((this.ValorCompra * this.MargemLucro) / 100)) / 2), 2);
            }
            else
                SugeridoEuroCartao = decimal.Zero;
            // This runs last so that it reads the ValorCustoTotal and ValorVenda set above.
            this.Margem = Produto.RecalcularMargemLucroComposto(this, ValorCustoTotal, ValorVenda);
        }


        public static decimal RecalcularValorVendaComposto(Produto produto, decimal valorCustoCompra, decimal margemLucro)
        {
            decimal percentual = 0;
            decimal aux = 0;
            percentual = Produto.RecalcularCompoeValorTotalComposto(
                produto.CompostoICMS, produto.CompostoICMSST, produto.CompostoPIS, produto.CompostoCOFINS, (produto.Componentes != null && produto.Componentes.Count > 0));

            // Divides cost times margin by 100. For example, cost 100 and margin 30 give 30, so
            // the result is 130.
            aux = Math.Round(((valorCustoCompra * margemLucro) / 100), 2);
            return Math.Round((valorCustoCompra + aux), 2);
        }

        public static decimal RecalcularCustoCompraComposto(Produto produto, decimal valorCompra)
        {
            // Adds the four tax amounts and ValorIpi to the purchase value. For example, 100 + 18
            // + 0 + 1.65 + 7.6 + 5 gives 132.25.
            return Math.Round((
                (((((valorCompra + produto.CompostoICMS) + produto.CompostoICMSST) + produto.CompostoPIS) + produto.CompostoCOFINS) + produto.ValorIpi)), 2);
        }

        public static decimal RecalcularMargemLucroComposto(Produto produto, decimal valorCustoCompra, decimal valorVenda)
        {
            decimal lucro = 0;
            // If either value is zero the margin is 0, which also avoids dividing by a zero cost.
            if (valorCustoCompra != 0 && valorVenda != 0)
            {
                lucro = (valorCustoCompra - valorVenda);
                // Negating cost minus sale gives sale minus cost. That profit is taken as a
                // percentage of the cost passed in. For example, cost 80 and sale 100 give 25.
                return Math.Round(((100 * Math.Round(((lucro * -1)), 2)) / valorCustoCompra), 4);
            }
            else
                return 0;
        }

        public static decimal RecalcularPercentualCustoComposto(decimal totalCusto, decimal valorCompra)
        {
            if (valorCompra == 0) { throw new Exception("Valor de compra não pode ser zero."); }
            // Gives how far the total cost exceeds the purchase value, in percent. For example, a
            // total of 132.25 over a purchase of 100 gives 32.25.
            return Math.Round(((((totalCusto * 100) / valorCompra) - 100)), 4);
        }


        public static string MontarCodigoGrade(Produto produto, Estoque.GradeCor cor, Estoque.GradeTamanho tamanho)
        {
            int codigoCor = 0;
            int codigoTamanho = 0;
            codigoCor = cor.GetHashCode();
            // PadLeft only adds zeros up to six characters. A longer hash code gives a longer
            // part, and a negative one keeps its minus sign after the zeros, as in 00-123.
            string part1 = codigoCor.ToString().PadLeft(6, '0');

            codigoTamanho = tamanho.GetHashCode();
            string part2 = codigoTamanho.ToString().PadLeft(6, '0');

            // The variable is reused to hold the product's hash code, which forms the last
            // six-character part.
            codigoCor = produto.GetHashCode();

            return part1 + part2 + (codigoCor.ToString().PadLeft(6, '0'));
        }


        public virtual decimal ValorProdutoPromoção()
        {
            NHibernate.Criterion.ICriterion restricoes = null;
            PromocaoItem promo = null;
            NHibernate.Criterion.AbstractCriterion restricaoDecricao = Restrictions.Between("DataInicio", DateTime.MinValue, DateTime.Now);

            // An item is current when it started at or before now and ends at or after now. Both
            // bounds are joined with And below.
            restricoes = Restrictions.Between("DataFim", DateTime.Now, DateTime.MaxValue);

            restricoes = Restrictions.And(restricaoDecricao, restricoes);
            DateTime dataAtual = DateTime.Now;
            int diaSemana = (int)dataAtual.DayOfWeek;
            // DayOfWeek runs from 0 for Sunday to 6 for Saturday, and the digit only has to appear
            // somewhere in DiaSemana.
            ICriterion criterionDiaSemana = Restrictions.InsensitiveLike("DiaSemana", diaSemana.ToString(), MatchMode.Anywhere);

            // Carregar a classe PromocaoItem e criar um Criteria para ela
            using (var sessao = Singletons.InternalHolder010.OpenSession())
            {
            // UniqueResult returns null when nothing matches and throws when more than one item
            // matches. At most one active, stock-loading promotion item may therefore be current
            // for this product.
            promo = sessao.CreateCriteria<PromocaoItem>()
                .CreateAlias("Promocao", "Promocao")
                .CreateAlias("Produtos", "Produtos")
                .Add(Restrictions.Eq("Produtos.Id", this.Id))
                .Add(Restrictions.Eq("Promocao.Ativo", true))
                .Add(Restrictions.Eq("Promocao.CarregaEstoque", true))
                .Add(restricoes)
                .Add(criterionDiaSemana)
                .UniqueResult<PromocaoItem>();
            if (promo != null)
            {
                return promo.RetornaPreco();
            }
            }
            // Zero means that no current promotion item was found.
            return 0;
        }
    }
}
