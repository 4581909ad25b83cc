/*
 * Fluent NHibernate mapping for OrcamentoReserva: identifier, status, date and audit columns,
 * many-to-one links to the budget and client, and a one-to-many Items collection.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class OrcamentoReservaMap : ClassMap<OrcamentoReserva>
    {
        public OrcamentoReservaMap()
        {
            this.Id(x => x.Id);
            // Status goes through the StatusReservaEnum custom type rather than the default
            // property mapping.
            this.Map(x => x.Status).CustomType<Gestor.Enums.StatusReservaEnum>();
            this.Map(x => x.Data);
            this.Map(x => x.CriadoPor);
            this.Map(x => x.CriadoEm);
            this.Map(x => x.AtualizadoPor);
            this.Map(x => x.AtualizadoEm);
            
            this.References(x => x.Orcamento);
            this.References(x => x.Cliente);
            // The child side of this collection is the Reserva reference in
            // OrcamentoReservaItemMap.
            this.HasMany(x => x.Items);
        }
    }
}
