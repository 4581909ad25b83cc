/*
 * Maps PedidoCompraItem for Fluent NHibernate, with its quantity and value fields as plain columns
 * and its order, product and unit as many-to-one references.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;

namespace Gestor.Mapeamento
{
    public class PedidoCompraItemMap : ClassMap<PedidoCompraItem>
    {
        public PedidoCompraItemMap()
        {
            Id(x => x.Id);
            Map(x => x.Quantidade);
            Map(x => x.ValorCompra);
            Map(x => x.ValorTotal);
            Map(x => x.ValorUnitario);
            Map(x => x.ValorDesconto);
            Map(x => x.ValorBruto);
            References(x => x.PedidoCompra);
            References(x => x.Produto);
            References(x => x.Unidade);
            // Subclasses share this table and are told apart by the value in the codigoUnico
            // column.
            DiscriminateSubClassesOnColumn("codigoUnico");
        }
    }
}
