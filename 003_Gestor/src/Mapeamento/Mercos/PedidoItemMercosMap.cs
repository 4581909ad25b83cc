/*
 * Maps PedidoItemMercos for NHibernate: its identifier, each scalar property as a column, and a
 * many-to-one link to its PedidoMercos.
 */
namespace Gestor.Mapeamento.Mercos
{
    public class PedidoItemMercosMap : global::FluentNHibernate.Mapping.ClassMap<global::Gestor.Modelos.Mercos.PedidoItemMercos>
    {
        public PedidoItemMercosMap()
        {
            this.Id(x => x.Id);
            // IdMercos is an ordinary column, separate from the Id identifier.
            this.Map(x => x.IdMercos);
            this.Map(x => x.CotacaoMoeda);
            this.Map(x => x.Excluido);
            this.Map(x => x.Ipi);
            this.Map(x => x.Observacoes);
            this.Map(x => x.PrecoLiquido);
            this.Map(x => x.PrecoTabela);
            this.Map(x => x.ProdutoCodigo);
            this.Map(x => x.ProdutoId);
            this.Map(x => x.ProdutoNome);
            this.Map(x => x.Quantidade);
            this.Map(x => x.St);
            this.Map(x => x.Subtotal);
            this.Map(x => x.TabelaPrecoId);
            this.Map(x => x.TipoIpi);
            this.Map(x => x.UltimaAlteracao);
            // Each item row holds a foreign key to one PedidoMercos, and many items can share that
            // order.
            this.References<global::Gestor.Modelos.Mercos.PedidoMercos>(x => x.PedidoMercos);
        }
    }
}
