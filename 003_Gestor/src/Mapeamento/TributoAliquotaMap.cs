/*
 * Fluent NHibernate mapping for TributoAliquota, with Id as the identifier, UF and Aliquota as
 * columns, and a many-to-one link to Tributo.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class TributoAliquotaMap : ClassMap<TributoAliquota>
    {
        public TributoAliquotaMap()
        {
            Id(x => x.Id);
            Map(x => x.UF);
            Map(x => x.Aliquota);
            References(x => x.Tributo);

            // HelperMapping.PreencherModelo(this); HelperMapping.ConfigurarTabela(this); não existem em parte alguma.
        }
    }
}
