/*
 * Maps the ConhecimentoTransporteSeguro entity to its table with FluentNHibernate: an identifier,
 * five plain columns, and a link to its CTe.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ConhecimentoTransporteSeguroMap : ClassMap<ConhecimentoTransporteSeguro>
    {
        public ConhecimentoTransporteSeguroMap()
        {
            Id(x => x.Id);
            Map(x => x.NomeSeguradora);
            Map(x => x.NumeroApolice);
            Map(x => x.NumeroAverbacao);
            Map(x => x.Responsavel);
            Map(x => x.ValorMercadoriaAverbacao);
            // Many-to-one link: each insurance row points to a single CTe through a foreign key
            // column.
            References(x => x.CTe);
            Table("ConhecimentoTransporteSeguro");
        }
    }
}
