/*
 * Fluent NHibernate mapping that stores each component's description and value.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ConhecimentoTransporteComponenteMap : ClassMap<ConhecimentoTransporteComponente>
    {
        public ConhecimentoTransporteComponenteMap()
        {
            Id(x => x.Id);
            Map(x => x.Descricao);
            Map(x => x.Valor);

            // Many-to-one link to the owning CTe; no column name is given, so conventions pick the
            // foreign key.
            References(x => x.CTe);

            Table("ConhecimentoTransporteComponente");
        }
    }
}
