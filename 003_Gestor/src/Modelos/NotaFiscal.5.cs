using Gestor.Interfaces;
using NFe.Classes.Informacoes;
using NHibernate;
using System.Linq;

namespace Gestor.Modelos
{

    public partial class NotaFiscal
    {

		/// <summary>
		/// Recomputes outgoing invoice totals from the items and ends by clearing the validation
		/// message.
		/// </summary>
		public virtual void RecalcularNota()
        {
			// Incoming invoices keep their stored totals untouched.
			if (TipoOperacaoEntradaSaida == TipoOperacaoEntradaSaida.Entrada) return;

			VlrTotalCalProd = 0;
			VlrTotalLiquido = 0;
			VlrTotalBaseIcms = 0;
			vlrtotalfrete = 0;
			vlrtotalsubst = 0;
			vlrtotalseguro = 0;
			vlrtotalprodt = 0;
			uVlrTotalBonificadoPorItem = 0;
			uVlrValorTotalBonificado = 0;
			VlrDespesasAcessorias = 0;
			// The purchase-credit totals are reassigned only for entitled accounts, so this reset
			// leaves them at zero otherwise.
			vlrtotalcreditoicmscompra = 0;
			VlrTotalCreditoICMSReposicao = 0;

			VlrTotalBruto = Itens.Sum(x => x.VlrTotalBrutoProd);

			if (AppInfo.Configuracao.SempreAjustarIcmsTotalOperacao)
			{
				// Rounded to the configured decimal places.
				VlrIcmsTotalOperacao = Itens.Sum(x => x.VlrIcmsTotalOperacao).ToDecimal2(AppInfo.Configuracao.CasasDecimais, true);
			}

			var item = 0;
			foreach (var notaFiscalItem in Itens)
			{
				item++;

				notaFiscalItem.VlrSubstitucaoCalculado = notaFiscalItem.VlrSubstitucao;

				// For example, 3 × 10.00 − 2.00 discount + 0.50 other expenses + 1.00 substitution
				// gives 29.50, rounded to 2 places.
				notaFiscalItem.uVlrItemUnitario = ((notaFiscalItem.Quantidade * notaFiscalItem.VlrItemUnitario) -
									notaFiscalItem.VlrDesconto +
									notaFiscalItem.VlrTotalOutrasDespesas +
								   notaFiscalItem.VlrSubstitucao).ToDecimal2(2, true);

				notaFiscalItem.VlrItemLiquido = notaFiscalItem.VlrDesconto;

				// Only the last item absorbs the difference between the invoice gross total and
				// the summed item gross values.
				if (item == Itens.Count())
				{
					var valor = Itens.Sum(x => x.VlrTotalBrutoProd);

					var Diferenca = VlrTotalBruto - valor;
					notaFiscalItem.VlrItemLiquido = (notaFiscalItem.VlrItemLiquido + Diferenca);
				}
			}

			VlrTotalCalProd = Itens.Sum(x => x.VlrProdutosItem);
			VlrTotalIpi = Itens.Sum(x => x.VlrIPI);
			Vlrtotalpiscofins = Itens.Sum(x => x.Vlrtotalpiscofins);
			vlrtotalfrete = Itens.Sum(x => x.VlrFrete);
			vlrtotalsubst = Itens.Sum(x => x.VlrSubstitucao);
			vlrtotalseguro = Itens.Sum(x => x.VlrSeguro);
			vlrtotalprodt = Itens.Sum(x => x.VlrTotalDescontoItem);
			vlrtotalIcms = Itens.Sum(x => x.VlrIcms);
			uVlrTotalBonificadoPorItem = Itens.Sum(x => x.VlrTotalPorItemBonificado);
			uVlrValorTotalBonificado = Itens.Sum(x => x.VlrTotalBonificado);
			VlrDespesasAcessorias = Itens.Sum(x => x.VlrDespesasAcessorias);
			VlrTotalOutrasDespesas = Itens.Sum(x => x.VlrTotalOutrasDespesas);

			VlrTotalLiquido = (VlrTotalCalProd
							 + VlrTotalIpi
							 + vlrtotalfrete
							 + vlrtotalseguro
							 + vlrtotalsubst
							 + VlrTotIcmsDestinatario
							 + vlrtotalIcms
							 + VlrDespesasAcessorias)
							 - VlrDesconto;
			VlrTotalServico = Itens.Sum(x => x.VlrServicoItem);
			VlrTotIcmsDestinatario = Itens.Sum(x => x.VlrIcmsUfDestino);

			// Bonus totals are reassigned only when at least one bonus item exists; otherwise the
			// earlier values stay.
			if (Itens.Count(x => x.EhItemBonificado()) > 0)
            {
				uVlrValorTotalBonificadoItem = Itens.Sum(x => x.VlrValorTotalBonificadoItem);
				uVlrValorTotalBonificadoItemST = Itens.Sum(x => x.VlrBonificacaoItemSubstituicao);
            }

			AtualizarCorrentista(CPF_CNPJ);
			MensagemValidacao = null;

        }

		private void AtualizarCorrentista(string cpfCnpj)
        {
			// A null or empty document skips the lookup, so both credit totals stay zero.
			if (string.IsNullOrEmpty(cpfCnpj)) return;

			Correntista correntista = null;

			using (var session = AppInfo.ObterSessao())
			{
				correntista = session.QueryOver<Correntista>()
									   .Where(c => c.CPF_CNPJ == cpfCnpj)
									   .SingleOrDefault();
			}

			if (correntista != null && correntista.RecebeCreditoICMSSobreCompra)
			{
				vlrtotalcreditoicmscompra = Itens.Sum(x => x.vlrcreditoicmscompra);
				VlrTotalCreditoICMSReposicao = Itens.Sum(x => x.VlrCreditoICMSReposicao);
			}
		}
    }
}
