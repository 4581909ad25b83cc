/*
 * Recomputes the totals of an outgoing invoice from its items. It resets the running totals,
 * rebuilds each item's net value, and sums item amounts into the invoice fields. It then derives
 * the net total. Next it looks up the counterparty by CPF_CNPJ in a short-lived session, and fills
 * the two ICMS credit totals only when that party receives purchase credit. Finally it clears the
 * validation message.
 */
using Gestor.Interfaces;
using NFe.Classes.Informacoes;
using NHibernate;
using System.Linq;

namespace Gestor.Modelos
{

    public partial class NotaFiscal
    {

		public virtual void RecalcularNota()
        {
			// Incoming invoices keep their stored totals, and nothing below runs for them.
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
			// These two credit totals are set again only inside AtualizarCorrentista, so they stay
			// zero when it finds no eligible party.
			vlrtotalcreditoicmscompra = 0;
			VlrTotalCreditoICMSReposicao = 0;

			VlrTotalBruto = Items.Sum(x => x.VlrTotalBrutoProd);

			if (AppInfo.Configuracao.SempreAjustarIcmsTotalOperacao)
			{
				VlrIcmsTotalOperacao = Items.Sum(x => x.VlrIcmsTotalOperacao).ToDecimal2(AppInfo.Configuracao.CasasDecimais, true);
			}

			var item = 0;
			foreach (var notaFiscalItem in Items)
			{
				item++;

				notaFiscalItem.VlrSubstitucaoCalculado = notaFiscalItem.VlrSubstitucao;

				// Example: 3 × 10.00 − 1.00 discount + 0.50 other expenses + 2.00 ST gives 31.50.
				notaFiscalItem.uVlrItemUnitario = ((notaFiscalItem.Quantidade * notaFiscalItem.VlrItemUnitario) -
									notaFiscalItem.VlrDesconto +
									notaFiscalItem.VlrTotalOutrasDespesas +
								   notaFiscalItem.VlrSubstitucao).ToDecimal2(2, true);

				notaFiscalItem.VlrItemLiquido = notaFiscalItem.uVlrItemUnitario;

				// The last item absorbs the gap between VlrTotalBruto, which was summed before the
				// loop, and the same sum taken now.
				if (item == Items.Count())
				{
					var valor = Items.Sum(x => x.VlrTotalBrutoProd);

					var Diferenca = VlrTotalBruto - valor;
					notaFiscalItem.VlrItemLiquido = (notaFiscalItem.VlrItemLiquido + Diferenca);
				}
			}

			VlrTotalCalProd = Items.Sum(x => x.VlrProdutosItem);
			VlrTotalIpi = Items.Sum(x => x.VlrIPI);
			Vlrtotalpiscofins = Items.Sum(x => x.Vlrtotalpiscofins);
			vlrtotalfrete = Items.Sum(x => x.VlrFrete);
			vlrtotalsubst = Items.Sum(x => x.VlrSubstitucao);
			vlrtotalseguro = Items.Sum(x => x.VlrSeguro);
			vlrtotalprodt = Items.Sum(x => x.VlrTotalDescontoItem);
			vlrtotalIcms = Items.Sum(x => x.VlrIcms);
			uVlrTotalBonificadoPorItem = Items.Sum(x => x.VlrTotalPorItemBonificado);
			uVlrValorTotalBonificado = Items.Sum(x => x.VlrTotalBonificado);
			VlrDespesasAcessorias = Items.Sum(x => x.VlrDespesasAcessorias);
			VlrTotalOutrasDespesas = Items.Sum(x => x.VlrTotalOutrasDespesas);
			VlrTotIcmsDestinatario = Items.Sum(x => x.VlrIcmsUfDestino);

			// The invoice-level VlrDesconto is subtracted once, after all the item sums are added.
			VlrTotalLiquido = (VlrTotalCalProd
							 + VlrTotalIpi
							 + vlrtotalfrete
							 + vlrtotalseguro
							 + vlrtotalsubst
							 + VlrTotIcmsDestinatario
							 + vlrtotalIcms
							 + VlrDespesasAcessorias)
							 - VlrDesconto;
			VlrTotalServico = Items.Sum(x => x.VlrServicoItem);

			// With no bonus items, both bonus totals keep their previous values.
			if (Items.Count(x => x.EhItemBonificado()) > 0)
            {
				uVlrValorTotalBonificadoItem = Items.Sum(x => x.VlrValorTotalBonificadoItem);
				uVlrValorTotalBonificadoItemST = Items.Sum(x => x.VlrBonificacaoItemSubstituicao);
            }

			AtualizarCorrentista(CPF_CNPJ);
			MensagemValidacao = null;

        }

		private void AtualizarCorrentista(string cpfCnpj)
        {
			// Without a document number there is no lookup, and the credit totals stay zero.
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
				vlrtotalcreditoicmscompra = Items.Sum(x => x.vlrcreditoicmscompra);
				VlrTotalCreditoICMSReposicao = Items.Sum(x => x.VlrCreditoICMSReposicao);
			}
		}
    }
}
