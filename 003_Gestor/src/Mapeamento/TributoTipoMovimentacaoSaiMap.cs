/*
 * Maps the TributoTipoMovimentacaoSai entity to its table through Fluent NHibernate, declaring
 * every mapped column nullable and linking each row to a TributoTipoMov.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class TributoTipoMovimentacaoSaiMap : ClassMap<TributoTipoMovimentacaoSai>
    {
        public TributoTipoMovimentacaoSaiMap()
        {
            Id(x => x.Id)
            .Nullable();

            Map(x => x.UF)
            .Nullable();

            Map(x => x.CST_ICMS)
            .Nullable();

            Map(x => x.CST_PIS)
            .Nullable();

            Map(x => x.CST_COFINS)
            .Nullable();

            Map(x => x.CST_IPI)
            .Nullable();

            Map(x => x.ReducaoBC)
            .Nullable();

            // Overrides the inferred column type, so generated schema uses varchar(60).
            Map(x => x.AliquotaEstadual).CustomSqlType("varchar(60)")
            .Nullable();

            Map(x => x.AliquotaInterestadual).CustomSqlType("varchar(60)")
            .Nullable();

            Map(x => x.CFOP)
            .Nullable();

            Map(x => x.ModeloDocumento)
            .Nullable();

            // The default is raw SQL text, so its quotes form a string literal.
            Map(x => x.Serie)
            .Nullable().Default("''");

            Map(x => x.IcmsOpDevPerc_Cst)
            .Nullable();

            // Many-to-one foreign key; nullable, so rows may lack a TributoTipoMov.
            References(x => x.TributoTipoMov)
            .Nullable();

            Map(x => x.Uuid)
            .Nullable();

            Table("TributoTipoMovimentacaoSai");
        }
    }
}
