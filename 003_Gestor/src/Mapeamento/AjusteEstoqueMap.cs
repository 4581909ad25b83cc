/*
 * Maps stock adjustment records, each linked to a Produto, into the schema named by
 * Util.NomeBancoDeDados.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
	public class AjusteEstoqueMap : ClassMap<AjusteEstoque>
	{
		public AjusteEstoqueMap()
		{
			Id(x => x.Id);
			References(x => x.Produto);
			Map(x => x.Data);
			Map(x => x.Historico);
			Map(x => x.Quantidade);

			Schema(Util.NomeBancoDeDados());
			// Update statements include only the columns that changed.
			DynamicUpdate();
		}
	}
}
