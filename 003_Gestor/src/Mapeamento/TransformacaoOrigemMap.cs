/*
 * Maps TransformacaoOrigem to table TB_TRANSFORMACAO_ORIGEM for NHibernate, including its key, two
 * joined references and its quantity columns.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
	public class TransformacaoOrigemMap : ClassMap<TransformacaoOrigem>
	{
		public TransformacaoOrigemMap()
		{
			base.Id((TransformacaoOrigem x) => x.Id, "ID_TRANSFORMACAO_ORIGEM");
			// Fetch.Join loads the referenced row in the same SQL query through an outer join.
			base.References((TransformacaoOrigem x) => x.TransformacaoDestino, "ID_TRANSFORMACAO_DESTINO").Fetch.Join();
			base.References((TransformacaoOrigem x) => x.ProdutoOrigem, "ID_PRODUTO").Fetch.Join();
			base.Map((TransformacaoOrigem x) => x.QtdeProgramada, "QTDE_PROGRAMADA");
			base.Map((TransformacaoOrigem x) => x.QtdePerda, "QTDE_PERDA");
			base.Map((TransformacaoOrigem x) => x.QtdeSobra, "QTDE_SOBRA");
			base.Map((TransformacaoOrigem x) => x.QtdeUtilizada, "QTDE_UTILIZADA");
			base.Map((TransformacaoOrigem x) => x.OrdemUtilizacao, "ORDEM_UTILIZACAO");
			base.Map((TransformacaoOrigem x) => x.BaixarEstoque, "BAIXAR_ESTOQUE");
			// QuantidadeReservado is left out of UPDATE statements.
			base.Map((TransformacaoOrigem x) => x.QuantidadeReservado, "QTDE_RESERVADO").Not.Update();
			base.Table("TB_TRANSFORMACAO_ORIGEM");
			// Marks the entity immutable, so NHibernate does not write back changes.
			base.ReadOnly();
		}
	}
}
