/*
 * Maps PedidoCompraFatura to its table: the scalar properties become plain columns, and
 * PedidoCompra and Titulo become many-to-one references.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class PedidoCompraFaturaMap : ClassMap<PedidoCompraFatura>
    {
        public PedidoCompraFaturaMap()
        {
            Id(x => x.Id).Not.Nullable();
            Map(x => x.DataVencimento);
            Map(x => x.IdentificaValor);
            Map(x => x.IntervaloDias);
            Map(x => x.NumeroParcelas);
            Map(x => x.QuantidadeParcelas);
            Map(x => x.Sequencia);
            Map(x => x.Valor);
            // Unlike the references in OrdemServicoTecnicoMap, these two add no Not.Nullable
            // constraint.
            References(x => x.PedidoCompra);
            References(x => x.Titulo);
        }
    }
}
