/*
 * Fluent NHibernate mapping that stores each inutilization record, a numbered range with its
 * web-service protocol, status and XML, in one table, linked to its series.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{

    public class ConhecimentoTransporteInutilizacaoMap : ClassMap<ConhecimentoTransporteInutilizacao>
    {

        public ConhecimentoTransporteInutilizacaoMap()
        {
            // The database assigns the key on insert.
            Id(x => x.Id)
                .GeneratedBy.Identity();

            Map(x => x.NumeroInicial);
            Map(x => x.NumeroFinal);

            Map(x => x.Status);
            // The XML property is stored in the column "vXml", not under its own name.
            Map(x => x.XML, "vXml");
            Map(x => x.Justificativa);
            Map(x => x.Protocolo);
            Map(x => x.ProtocoloDataHora);
            Map(x => x.cStat);
            Map(x => x.RetornoWS);
            Map(x => x.DataInutilizacao);
            Map(x => x.ChaveAcessoEvento);

            // Many-to-one link to the series.
            References(x => x.Serie);

            Table("pnfconhecimentotransporteinutilizacao");
        }

    }

}
