/*
 * Maps the payment-information entity to the manifestoeletronicoinfopagamento table through
 * FluentNHibernate, with its identifier, scalar columns, a link to its owning MDFe and two child
 * collections.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;
using NHibernate.Type;

namespace Gestor.Mapeamento
{
    public class ManifestoEletronicoInfoPagamentoMap : ClassMap<ManifestoEletronicoInfoPagamento>
    {
        public ManifestoEletronicoInfoPagamentoMap()
        {
            Id(x => x.Id);
            Map(x => x.CNPJCPF);
            Map(x => x.idEstrangeiro);
            Map(x => x.IndicadorFormaPagamento);
            Map(x => x.IndicadorOperacaoTransporteAltoDesempenho);
            Map(x => x.NomeResponsavel);
            Map(x => x.ValorAdiantamento);
            Map(x => x.ValorContrato);
            // Many-to-one link: each payment row stores a foreign key pointing to its MDFe.
            References(x => x.MDFe);

            // One-to-many collections, loaded from child rows that point back to this payment
            // record by key.
            HasMany(x => x.Comp);
            HasMany(x => x.infPrazo);

            Map(x => x.codBanco);
            Map(x => x.codAgencia);
            Map(x => x.CNPJIPEF);
            Map(x => x.PIX);
            Table("manifestoeletronicoinfopagamento");
        }
    }
}
