/*
 * Maps BoletoRemessa to its table with Fluent NHibernate: an identifier, four plain columns and
 * one many-to-one reference.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class BoletoRemessaMap : ClassMap<BoletoRemessa>
    {
        public BoletoRemessaMap()
        {
            Id(x => x.Id);
            Map(x => x.DataEmissao);
            Map(x => x.Sequencia);
            Map(x => x.Arquivo);
            Map(x => x.Usuario);

            // References stores ContaCorrente as a foreign key column on this table.
            References(x => x.ContaCorrente);
        }
    }
}
