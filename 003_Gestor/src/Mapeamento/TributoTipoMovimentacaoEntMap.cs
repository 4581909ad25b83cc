/*
 * Maps TributoTipoMovimentacaoEnt for FluentNHibernate onto table TributoTipoMovimentacaoItem,
 * with a database-identity key, nullable tax columns and a many-to-one link to its parent
 * TributoTipoMovimentacao.
 */
using System;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class TributoTipoMovimentacaoEntMap : FluentNHibernate.Mapping.ClassMap<TributoTipoMovimentacaoEnt>
    {
        public TributoTipoMovimentacaoEntMap()
        {
            // The database assigns the key when the row is inserted.
            base.Id((TributoTipoMovimentacaoEnt x) => x.Id).GeneratedBy.Identity();
            base.Map((TributoTipoMovimentacaoEnt x) => x.UF).Nullable();
            base.Map((TributoTipoMovimentacaoEnt x) => x.CST_ICMS).Nullable();
            base.Map((TributoTipoMovimentacaoEnt x) => x.CST_PIS).Nullable();
            base.Map((TributoTipoMovimentacaoEnt x) => x.CST_COFINS).Nullable();
            base.Map((TributoTipoMovimentacaoEnt x) => x.CST_IPI).Nullable();
            base.Map((TributoTipoMovimentacaoEnt x) => x.ReducaoBC).Nullable();
            // Precision 18 and scale 6 allow twelve integer digits and six decimals, so 17.5 is
            // stored as 17.500000.
            base.Map((TributoTipoMovimentacaoEnt x) => x.AliquotaEstadual).Nullable().Precision(18).Scale(6);
            base.Map((TributoTipoMovimentacaoEnt x) => x.AliquotaInterestadual).Nullable().Precision(18).Scale(6);
            base.Map((TributoTipoMovimentacaoEnt x) => x.CFOP).Nullable();
            base.Map((TributoTipoMovimentacaoEnt x) => x.ModeloDocumento).Nullable();
            // The default is passed as raw SQL text, which is why it carries its own quotes.
            base.Map((TributoTipoMovimentacaoEnt x) => x.Serie).Nullable().Default("''");
            base.Map((TributoTipoMovimentacaoEnt x) => x.IcmsOpDevPerc_Cst).Nullable();
            // With no cascade, saving or deleting an item leaves the parent untouched, so the
            // parent must be persisted on its own.
            base.References<TributoTipoMovimentacao>((TributoTipoMovimentacaoEnt x) => x.TributoTipoMov).Cascade.None();
            base.Table("TributoTipoMovimentacaoItem");
        }
    }
}
