/*
 * Maps PlanoPagamento through FluentNHibernate to a table of the same name, with scalar columns,
 * two many-to-one references, a unique Uuid, dynamic updates and read-write second-level caching.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;
using NHibernate.Tool.hbm2ddl;

namespace Gestor.Mapeamento
{
    public class PlanoPagamentoMap : ClassMap<PlanoPagamento>
    {
        public PlanoPagamentoMap()
        {
            Id(c => c.Id);
            Map(c => c.Descricao);
            Map(c => c.ExigeEntrada);
            Map(c => c.IntervaloDias);
            Map(c => c.QuantidadeParcelas);
            Map(c => c.CodigoRetaguarda);
            Map(c => c.SequenciaSincronizacao);
            Map(c => c.DescontoPadrao);
            Map(c => c.AcrescimoPadrao);
            // Each References maps a many-to-one foreign key column.
            References(c => c.TituloEntrada);
            References(c => c.TituloRestante);
            Map(c => c.IdMercos);
            Table(nameof(PlanoPagamento));
            Map(c => c.Uuid).Unique();
            // UPDATE statements then list only the changed columns.
            DynamicUpdate();
            Cache.ReadWrite();
        }
    }
}
