/*
 * Maps each payment component (type, value, description) to the
 * manifestoeletronico_componentes_pagamento table, keyed on Id, and links it to its parent payment
 * info.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ManifestoEletronicoComponentesPagamentoMap : ClassMap<ManifestoEletronicoComponentesPagamento>
    {
        public ManifestoEletronicoComponentesPagamentoMap()
        {
            this.Id(obj => obj.Id);
            this.Map(obj => obj.TipoComponente);
            this.Map(obj => obj.ValorComponente);
            this.Map(obj => obj.DescricaoComponente);
            
            // A many-to-one link: each component row holds a foreign key to one
            // ManifestoEletronicoInfoPagamento.
            this.References<ManifestoEletronicoInfoPagamento>(obj => obj.MDFePagamento);
            
            Table("manifestoeletronico_componentes_pagamento");
        }
    }
}
