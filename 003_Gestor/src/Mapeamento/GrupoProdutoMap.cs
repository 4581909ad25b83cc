/*
 * Maps GrupoProduto's id, description, Inativo flag and CodigoGeral to the estoque schema, and
 * keeps schema generation from altering its table.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos.Estoque;

namespace Gestor.Mapeamento
{
	public class GrupoProdutoMap : ClassMap<GrupoProduto>
	{
		public GrupoProdutoMap()
		{
            this.Id(x => x.Id);
            this.Map(x => x.Descricao);
            this.Map(x => x.Inativo);
            this.Map(x => x.CodigoGeral);
            this.Schema("estoque");
			this.SchemaAction.None();
			this.Not.ReadOnly();
		}
	}
}
