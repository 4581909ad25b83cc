/*
 * Maps the ConhecimentoTransporteEvento entity to its table with Fluent NHibernate: an identifier,
 * scalar columns, a many-to-one link to its transport document and a one-to-many item collection.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ConhecimentoTransporteEventosMap : ClassMap<ConhecimentoTransporteEvento>
    {
        public ConhecimentoTransporteEventosMap()
        {
            Id(x => x.Id);

            // Both keys are mapped NOT NULL, so saving an event without either one fails.
            Map(x => x.ChaveAcesso).Not.Nullable();
            Map(x => x.ChaveEvento).Not.Nullable();
            Map(x => x.DataHoraProtocolo);
            Map(x => x.Motivo).Nullable();
            Map(x => x.NumeroProtocolo).Nullable();
            Map(x => x.Stat);
            Map(x => x.NumeroSequencial);
            Map(x => x.TextoEvento);
            Map(x => x.TipoEvento);
            // TEXT keeps long XML payloads from being cut to the default string column length.
            Map(x => x.XML).CustomSqlType("TEXT");
            Map(x => x.Data);
            Map(x => x.Status);
            Map(x => x.DataHoraEvento);

            References(x => x.ConhecimentoTransporte);
            // The item collection is a one-to-many, keyed by a column on the item table.
            HasMany(x => x.ItemEvento);

            // this.Audita(); this.CompleteClassMap(); não existem em parte alguma, nem o que fariam.
        }
    }
}
