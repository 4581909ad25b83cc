/*
 * Maps ContratoItem for NHibernate, storing the initial rate and item value as columns.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ContratoItemMap : ClassMap<ContratoItem>
    {
        public ContratoItemMap()
        {
            Id(x => x.Id);
            Map(x => x.TaxaInicial);
            Map(x => x.ValorItem);
            // Each of these four References is a many-to-one link: one product, one contract and
            // two payment plans per item.
            References(x => x.Produto);
            References(x => x.Contrato);
            References(x => x.PlanoPagamentoInicial);
            References(x => x.PlanoPagamentoItem);
        }
    }
}
