/*
 * Declares how FluentNHibernate persists each stock movement item: its quantities, prices and tax
 * values as columns, its links to other entities as foreign keys, and its grid entries as a child
 * collection. All mapping happens in the constructor, which NHibernate runs when it builds its
 * configuration.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class MovimentacaoEstoqueItemMap : ClassMap<MovimentacaoEstoqueItem>
    {
        public MovimentacaoEstoqueItemMap()
        {
            Id(x => x.Id);
            Map(x => x.Quantidade);
            Map(x => x.ValorCompra);
            Map(x => x.Despesas);
            Map(x => x.PercentualCusto);
            Map(x => x.ValorCusto);
            Map(x => x.Margem);
            Map(x => x.ValorVenda);
            Map(x => x.ValorLucro);
            Map(x => x.ValorTotal);
            // Nullable() explicitly lets the column hold NULL, so items without these tax values
            // can still be saved.
            Map(x => x.BaseICMS).Nullable();
            Map(x => x.AliquotaICMS).Nullable();
            Map(x => x.ValorICMS).Nullable();
            Map(x => x.BaseICMSST).Nullable();
            Map(x => x.ValorICMSST).Nullable();
            Map(x => x.BaseIPI).Nullable();
            Map(x => x.ValorIPI).Nullable();
            Map(x => x.CFOP);
            Map(x => x.CST_CSOSN);
            Map(x => x.CST_IPI);
            Map(x => x.AliquotaIPI).Nullable();
            Map(x => x.CST_PIS);
            Map(x => x.BasePIS).Nullable();
            Map(x => x.AliquotaPIS).Nullable();
            Map(x => x.ValorPIS).Nullable();
            Map(x => x.CST_COFINS);
            Map(x => x.BaseCOFINS).Nullable();
            Map(x => x.AliquotaCOFINS).Nullable();
            Map(x => x.ValorCOFINS).Nullable();
            Map(x => x.AliquotaICMSST).Nullable();
            Map(x => x.ValorDesconto);
            Map(x => x.Atualizar).Nullable();
            Map(x => x.ValorXML).Nullable();
            Map(x => x.QtdeEstoqueAtualProduto).Nullable();

            // Vincula o tipo de movimentação
            References(x => x.TipoMovimentacao);
            // Each References is a many-to-one link, stored as a foreign key column on this item's
            // row.
            References(x => x.Produto);
            References(x => x.MovimentacaoEstoque);
            References(x => x.Unidade);
            // A one-to-many collection whose key column lives on the grid entries' table and
            // points back to this item.
            HasMany(x => x.ListaGrade);
            // nameof ties the table name to the class name, so renaming the class also changes the
            // table it expects.
            Table(nameof(MovimentacaoEstoqueItem));
        }
    }
}
