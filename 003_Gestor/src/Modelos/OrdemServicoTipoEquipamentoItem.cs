/*
 * Pairs an equipment type with one additional description, and so forms an entry of that type's
 * Items list.
 */
using Gestor.Modelos.Estoque;
using FluentNHibernate.Mapping;

namespace Gestor.Modelos
{
    public class OrdemServicoTipoEquipamentoItem : Modelo
    {
        public OrdemServicoTipoEquipamentoItem() { }

        public virtual OrdemServicoTipoEquipamento TipoEquipamento { get; set; }
        public virtual DescricaoAdicional DescricaoAdicional { get; set; }
    }
}
