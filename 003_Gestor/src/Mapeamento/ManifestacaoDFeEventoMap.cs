/*
 * Maps the event entity to the manifestacao_dfe_evento table with Fluent NHibernate, keyed on Id,
 * with one column per listed property.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ManifestacaoDFeEventoMap : ClassMap<ManifestacaoDFeEvento>
    {
        public ManifestacaoDFeEventoMap()
        {
            this.Id(obj => obj.Id);
            this.Map(obj => obj.ChaveAcesso);
            this.Map(obj => obj.CodigoEvento);
            this.Map(obj => obj.cStat);
            this.Map(obj => obj.Retorno);
            // The maximum length keeps the stored XML from being cut to the default string column
            // size.
            this.Map(obj => obj.XML).Length(int.MaxValue);
            this.Map(obj => obj.DataManifestacao);
            Table("manifestacao_dfe_evento");
        }
    }
}
