/*
 * Maps MovimentoTitulo to the Movimento_Titulo table with FluentNHibernate, linking a Titulo to a
 * Movimento with entry and exit values.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
	public class MovimentoTituloMap : ClassMap<MovimentoTitulo>
	{
		public MovimentoTituloMap()
		{
			Id(x => x.Id);
			// Each References becomes a many-to-one foreign key column, so one row joins a single
			// Titulo to a single Movimento.
			ManyToOnePart<Titulo> manyToOnePart = References(x => x.Titulo);
			ManyToOnePart<Movimento> manyToOnePart2 = References(x => x.Movimento);
			PropertyPart propertyPart = Map(x => x.ValorEntrada);
			PropertyPart propertyPart2 = Map(x => x.ValorSaida);
			Table("Movimento_Titulo");
		}
	}
}
