/*
 * Fluent NHibernate mapping for an instruction row: an identifier, code and value columns, plus
 * many-to-one references to its Boleto and Remessa.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class BoletoRemessaInstrucaoMap : ClassMap<BoletoRemessaInstrucao>
    {
        public BoletoRemessaInstrucaoMap()
        {
            Id(x => x.Id);
            Map(x => x.CodigoInstrucao);
            Map(x => x.ValorInstrucao);

            References(x => x.Boleto);
            References(x => x.Remessa);
        }
    }
}
