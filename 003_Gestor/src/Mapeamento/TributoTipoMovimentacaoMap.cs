/*
 * Maps TributoTipoMovimentacao to its table with FluentNHibernate: an Id, references to
 * TipoMovimentacao and Tributo, and two rule collections.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class TributoTipoMovimentacaoMap : ClassMap<TributoTipoMovimentacao>
    {
        public TributoTipoMovimentacaoMap()
        {
            this.Id(d => d.Id, "Id");
            this.References(d => d.TipoMovimentacao, "TipoMovimentacao");
            this.References(d => d.Tributo, "Tributo");

            // Both rule collections share this key column; AllDeleteOrphan saves and deletes their
            // rules along with the parent and deletes any rule removed from a collection.
            this.HasMany(r => r.RegrasEntrada).KeyColumn("TributoTipoMovimentacao")
                .Cascade.AllDeleteOrphan();
            this.HasMany(r => r.RegrasSaida).KeyColumn("TributoTipoMovimentacao")
                .Cascade.AllDeleteOrphan();

            this.Table("TributoTipoMovimentacao");
        }
    }
}
