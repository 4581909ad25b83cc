/*
 * Maps SPED entities to the SPED table with Fluent NHibernate, storing an id plus the DataInicial
 * and DataFinal columns.
 */
using FluentNHibernate.Mapping;
using Gestor.Mapeamento;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class SPEDMap : ClassMap<SPED>
    {
        public SPEDMap()
        {
            Id(x => x.Id);
            Map(x => x.DataInicial);
            Map(x => x.DataFinal);

            Table("SPED");
        }
    }
}
