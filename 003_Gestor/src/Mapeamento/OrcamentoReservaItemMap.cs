/*
 * Fluent NHibernate mapping for OrcamentoReservaItem: its identifier, sale and reservation
 * quantities as columns, and many-to-one links to its reservation and item.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class OrcamentoReservaItemMap : ClassMap<OrcamentoReservaItem>
    {
        public OrcamentoReservaItemMap()
        {
            this.Id(x => x.Id);
            this.Map(x => x.QuantidadeVenda);
            this.Map(x => x.QuantidadeReserva);
            
            this.References(x => x.Reserva);
            this.References(x => x.Item);
        }
    }
}
