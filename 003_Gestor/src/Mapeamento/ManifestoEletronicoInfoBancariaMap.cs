/*
 * Maps the bank details entity for NHibernate: its identifier, bank fields and PIX become columns,
 * and it is tied to one payment.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ManifestoEletronicoInfoBancariaMap : ClassMap<ManifestoEletronicoInfoBancaria>
    {
        public ManifestoEletronicoInfoBancariaMap()
        {
            Id(x => x.Id);
            Map(x => x.CNPJIPEF);
            Map(x => x.codAgencia);
            Map(x => x.codBanco);
            Map(x => x.PIX);

            // A many-to-one link from these bank details to their MDFePagamento record.
            References(x => x.MDFePagamento);
        }
    }
}
