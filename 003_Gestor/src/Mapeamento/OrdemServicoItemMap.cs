/*
 * Maps OrdemServicoItem to NHibernate through FluentNHibernate, covering its identifier, value
 * columns and references to the order, product and technician.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class OrdemServicoItemMap : ClassMap<OrdemServicoItem>
    {
        public OrdemServicoItemMap()
        {
            Id(x => x.Id);
            References(x => x.OrdemServico);
            // Produto is fetched eagerly instead of through a lazy proxy, unlike the other two
            // references.
            References<Produto>(x => x.Produto).Not.LazyLoad();
            Map(x => x.Sequencia);
            Map(x => x.ValorUnitario);
            Map(x => x.Quantidade);
            Map(x => x.Desconto);
            Map(x => x.ValorTotal);
            Map(x => x.AcrescimoVenda);
            Map(x => x.DescontoVenda);
            References<Correntista>(x => x.Tecnico);
            // Generated INSERT statements list only non-null properties, and UPDATE statements
            // only changed ones.
            DynamicInsert();
            DynamicUpdate();
        }
    }
}
