/*
 * Fluent NHibernate mapping that stores PDVSuprimento in the PDVSuprimento table, with an Id key,
 * a many-to-one Movimento reference and six plain columns.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class PDVSuprimentoMap : ClassMap<PDVSuprimento>
    {
        public PDVSuprimentoMap()
        {
            Id(x => x.Id);

            // Many-to-one link: each PDVSuprimento row holds a foreign key to one Movimento.
            References(x => x.Movimento);

            Map(x => x.Data);
            Map(x => x.Hora);
            Map(x => x.Valor);
            Map(x => x.Historico);
            Map(x => x.Sincronizado);
            Map(x => x.CodigoRetaguarda);

            Table("PDVSuprimento");
        }
    }
}
