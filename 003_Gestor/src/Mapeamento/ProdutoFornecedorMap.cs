/*
 * Maps ProdutoFornecedor rows with FluentNHibernate, pairing a Produto with a Fornecedor and
 * storing CodigoProduto and FatorConversao as plain columns.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ProdutoFornecedorMap : ClassMap<ProdutoFornecedor>
    {
        public ProdutoFornecedorMap()
        {
            Id(x => x.Id);
            Map(x => x.CodigoProduto);
            Map(x => x.FatorConversao);
            References(x => x.Fornecedor);
            References(x => x.Produto);
            Table("ProdutoFornecedor");
        }
    }
}
