/*
 * Maps TaxClassification to the IBPT table with FluentNHibernate, storing the NCM code, tax rates
 * per government level, version, source and synchronization fields.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
	public class NCMMap : ClassMap<TaxClassification>
	{
		public NCMMap()
		{
			Id(x => x.Id);
			// Passing null as the column name keeps the default column named after the property.
			Map(x => x.CodigoNCM, null);
			// Only Descricao is explicitly declared nullable.
			Map(x => x.Descricao, null).Nullable();
			Map(x => x.ImpostosExterior, null);
			Map(x => x.ImpostosFederais, null);
			Map(x => x.ImpostosEstaduais, null);
			Map(x => x.ImpostosMunicipais, null);
			Map(x => x.Versao, null);
			Map(x => x.Fonte, null);
			Map(x => x.CodigoRetaguarda, null);
			Map(x => x.SequenciaSincronizacao, null);
			Map(x => x.Excecao, null);
			Table("IBPT");
		}
	}
}
