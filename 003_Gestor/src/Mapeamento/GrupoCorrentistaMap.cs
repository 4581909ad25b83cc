/*
 * Maps GrupoCorrentista's id and description to the contacorrente schema, with NHibernate schema
 * export and update turned off for its table.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
	public class GrupoCorrentistaMap : ClassMap<GrupoCorrentista>
	{
		public GrupoCorrentistaMap()
		{
            this.Id(x => x.Id);
            this.Map(x => x.Descricao);
            this.Schema("contacorrente");
            this.SchemaAction.None();

            this.Not.ReadOnly();
        }
	}
}
