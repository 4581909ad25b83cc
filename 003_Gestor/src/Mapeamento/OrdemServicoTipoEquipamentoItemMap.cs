/*
 * Maps OrdemServicoTipoEquipamentoItem as an entity keyed by Id that joins one DescricaoAdicional
 * and one TipoEquipamento through many-to-one references.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;

namespace Gestor.Mapeamento
{
    public class OrdemServicoTipoEquipamentoItemMap: ClassMap<OrdemServicoTipoEquipamentoItem>
    {
        public OrdemServicoTipoEquipamentoItemMap()
        {
            Id(c => c.Id);
            References(c => c.DescricaoAdicional);
            References(c => c.TipoEquipamento);
        }
    }
}
