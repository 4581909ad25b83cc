using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    /// <summary>
    /// O inventário que Inventario.GerarInventario grava com seus itens: os campos gravados da classe.
    /// </summary>
    public class InventarioMap : ClassMap<Inventario>
    {
        public InventarioMap()
        {
            Id(x => x.Id);
            Map(x => x.DataFinal);
            Map(x => x.QuantidadeItens);
            Map(x => x.ValorEstoque);
            Map(x => x.TipoPreco);
            Map(x => x.ApenasMovimentacaoNFe);
            Map(x => x.InventarioEstoqueAtual);
            HasMany(x => x.Items).KeyColumn("Inventario_id").Inverse();
        }
    }

    /// <summary>
    /// A linha do inventário (InventarioItem): os campos gravados da classe.
    /// </summary>
    public class InventarioItemMap : ClassMap<InventarioItem>
    {
        public InventarioItemMap()
        {
            Id(x => x.Id);
            References(x => x.Produto);
            References(x => x.Inventario);
            Map(x => x.ValorVenda);
            Map(x => x.ValorMedio);
            Map(x => x.SaldoEstoque);
            Map(x => x.ValorTotal);
            Map(x => x.ValorCompra);
            Map(x => x.TotalCompra);
            Map(x => x.ValorCusto);
            Map(x => x.TotalCusto);
        }
    }
}
