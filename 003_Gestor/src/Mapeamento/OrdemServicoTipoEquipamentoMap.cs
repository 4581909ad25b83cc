/*
 * Maps OrdemServicoTipoEquipamento with an Id key, a Descricao column and a one-to-many Items
 * collection.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class OrdemServicoTipoEquipamentoMap : ClassMap<OrdemServicoTipoEquipamento>
    {
        public OrdemServicoTipoEquipamentoMap()
        {
            Id(c => c.Id);
            Map(c => c.Descricao);
            // AllDeleteOrphan cascades saves and deletes to Items and also deletes any item
            // removed from the collection.
            HasMany(c => c.Items).Cascade.AllDeleteOrphan();
        }
    }
}
