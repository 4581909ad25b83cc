/*
 * Maps audit entries as plain columns, with no associations, into the schema from
 * Util.NomeBancoDeDados.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
	public class AuditoriaMap : ClassMap<Auditoria>
	{
		public AuditoriaMap()
		{
			Id( x => x.Id );
			Map( x => x.Tabela );
			Map( x => x.Registro );
			Map( x => x.Usuario );
			Map( x => x.DataHora );
			Map( x => x.Acao );
			Map( x => x.Campos );

			// Without DynamicUpdate, NHibernate writes every mapped column on update.
			Schema(Util.NomeBancoDeDados());
		}
	}
}
