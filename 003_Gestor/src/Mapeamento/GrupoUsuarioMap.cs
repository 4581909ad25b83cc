/*
 * Maps GrupoUsuario, including CodigoRetaguarda, SequenciaSincronizacao and its permissions, to
 * the administracao schema, excluded from schema generation.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
	public class GrupoUsuarioMap : ClassMap<GrupoUsuario>
	{
		public GrupoUsuarioMap()
		{
            this.Id(x => x.Id);
            this.Map(x => x.Descricao);
            this.Map(x => x.CodigoRetaguarda);
            this.Map(x => x.SequenciaSincronizacao);
            // Cascade.All carries a group's saves, updates and deletes to its Permissoes, and
            // Fetch.Join loads them with an outer join in the same query.
            this.HasMany(x => x.Permissoes).Cascade.All().Fetch.Join();
			this.Schema("administracao");
            this.SchemaAction.None();

            this.Not.ReadOnly();
        }
	}
}
