/*
 * Fluent NHibernate mapping of TransformacaoDestino onto table transformacaodestinos, with a
 * database-generated id, two many-to-one references and quantity columns.
 */
namespace Gestor.Mapeamento
{
	using System.Linq.Expressions;
	using Gestor.Modelos;
	using FluentNHibernate.Mapping;

	public class TransformacaoDestinoMap : ClassMap<TransformacaoDestino>
	{
		public TransformacaoDestinoMap()
		{
			Id(x => x.Id).GeneratedBy.Native();
			References(x => x.Transformacao);
			References(x => x.ProdutoDestino);
			Map(x => x.QtdeProgramada);
			Map(x => x.QtdeProduzida);
			// Being a formula, this value is read through the SQL expression and never written on
			// insert or update.
			Map(x => x.QtdeEstoqueAtualProduto).Formula("QtdeEstoqueAtualProduto - 0");
			Table("transformacaodestinos");
		}
	}
}
