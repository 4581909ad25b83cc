/*
 * Fluent NHibernate mapping for ReparcelamentoRenegociacao that maps its scalar values, its
 * many-to-one links to other entities, and its two child collections, which are owned by the
 * parent.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ReparcelamentoRenegociacaoMap : ClassMap<ReparcelamentoRenegociacao> 
    {
        public ReparcelamentoRenegociacaoMap()
        {
            Id(x => x.Id);
            Map(x => x.DataEmissao);
            Map(x => x.Observacao);
            Map(x => x.Status);
            Map(x => x.ValorBruto);
            Map(x => x.ValorLiquido);
            Map(x => x.ValorDesconto);
            Map(x => x.ValorAcrescimo);
            Map(x => x.ValorPago);
            Map(x => x.ValorTroco);
            Map(x => x.PercentualDesconto);
            Map(x => x.PercentualAcrescimo);

            // Each References becomes a many-to-one foreign key, so the row stores the related
            // entity's key, not its data.
            References(x => x.PlanoConta);
            References(x => x.CentroCusto);
            References(x => x.PlanoPagamento);
            References(x => x.Faturador);
            References(x => x.Movimento);
            References(x => x.Empresa);
            References(x => x.Cliente);
            
            // AllDeleteOrphan saves and deletes parcels with the parent, and deletes any parcel
            // removed from the collection.
            HasMany(x => x.Parcelas).Cascade.AllDeleteOrphan();
            HasMany(x => x.Documentos).Cascade.AllDeleteOrphan();
            // Uses NHibernate's read-write second-level cache in the "Normal" region.
            Cache.Region("Normal").ReadWrite();

        }
    }
}
