#region Usings

using FluentNHibernate.Mapping;
using Gestor.Modelos;

#endregion

namespace Gestor.Mapeamento {
	
	public class OrcamentoMap : ClassMap<Orcamento> {

		public OrcamentoMap() {
			Id(x => x.Id).GeneratedBy.Identity();
			References(x => x.Movimento).NotFound.Ignore();
			Map(x => x.TotalProdutos);
			Map(x => x.TotalServicos);
			Map(x => x.PercentualDesconto);
			Map(x => x.ValorDesconto);
			Map(x => x.DescontoItens);
			Map(x => x.PercentualAcrescimo);
			Map(x => x.ValorAcrescimo);
			Map(x => x.AcrescimoItens);
			Map(x => x.ValorPago);
			Map(x => x.ValorRestante);
			Map(x => x.ValorLiquido);
			Map(x => x.ValorBruto);
			Map(x => x.ValorTotal);
			Map(x => x.DataEmissao);
			Map(x => x.EntregaLogradouro);
			Map(x => x.EntregaNumero);
			Map(x => x.EntregaNomeBairro);
			Map(x => x.EntregaComplemento);
			Map(x => x.Status);
			Map(x => x.EntregaNome);
			Map(x => x.EntregaTelefone);
			Map(x => x.TipoOrcamento);
			Map(x => x.CNPJ_CPF);
			Map(x => x.NomeCliente);
			Map(x => x.Documento);
			Map(x => x.ValorTributos);
			References(x => x.EntregaCidade).Not.LazyLoad().Cascade.None();
			Map(x => x.Impresso);
			HasMany(x => x.Items).Cascade.AllDeleteOrphan();
			HasMany(x => x.Pagamentos).Cascade.AllDeleteOrphan();
			References(x => x.Cliente).Cascade.SaveUpdate();
			References(x => x.Transportadora);
			References(x => x.Vendedor).Cascade.SaveUpdate();							
			References(x => x.PlanoPagamento).Cascade.Merge();
			References(x => x.PDV_Venda);
			Map(x => x.CodigoCliente);
			Map(x => x.Mesa);
			Map(x => x.Hora);
			Map(x => x.TipoPedido).Not.Insert();
			Map(x => x.EntregaUF);
			Map(x => x.Observacoes).Length(1024);
			Map(x => x.ValorEntrega)
				.Column("VALOR_ENTREGA");
			References(x => x.EntregaBairro);
			Map(x => x.ValorOriginal).Column("VALOR_ORIGINAL");
			Map(x => x.ValorDevolvido).Column("ValorDevolvido");
			Map(x => x.ValorEntrada).Column("ValorEntrada");
			Map(x => x.ValorParcelar).Column("ValorParcelar");
			Map(x => x.ValorTotalInformado).Column("ValorTotalInformado");
			Map(x => x.VendaEntrega).Column("VendaEntrega");
			Map(x => x.SituacaoEntrega).Column("SituacaoEntrega");
			Map(x => x.NumeroDocumentoFiscal).Column("NumeroDocumento");
			Map(x => x.NumeroOS);
			Map(x => x.NumeroSenha);
			Map(x => x.NumeroVendaPDV);
			Map(x => x.ValorCompraProdutosTotal);
			Map(x => x.ValorFreteProdutosTotal);
			Map(x => x.ValorImpostosProdutosTotal);
			Map(x => x.ValorOutrasDespesasProdutosTotal);
			Map(x => x.ValorSeguroProdutosTotal);
			Map(x => x.DataFaturamento);
			Map(x => x.IdMercos).Column("IdMercos");
			Map(x => x.Excluido);
			References(x => x.Funcionario);
			#if FASTREPORT
			#else
			Cache.ReadWrite().IncludeAll().Region("RG_ORCAMENTOS");
			#endif
		}
	}
}
