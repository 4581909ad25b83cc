/*
 * Maps each imported XML item to a table with FluentNHibernate, storing supplier codes,
 * quantities, units, prices and percentages as columns and linking it to its parent import and a
 * product.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;



namespace Gestor.Mapeamento.ImportacoesXml
{
    public class ImportacaoXmlItemMap : ClassMap<ImportacaoXmlItem>
    {
        public ImportacaoXmlItemMap()
        {
            // The database assigns the key on insert through an identity column.
            Id(item => item.Id).GeneratedBy.Identity();
            Map(item => item.Sequencia);
            Map(item => item.CodigoFornecedor);
            Map(item => item.DescricaoFornecedor);
            Map(item => item.QuantidadeCompraFornecedor);
            Map(item => item.QuantidadeVendaFornecedor);
            Map(item => item.UnidadeCompraFornecedor);
            Map(item => item.UnidadeVendaFornecedor);
            Map(item => item.MargemLucro);
            Map(item => item.ValorCompra);
            Map(item => item.ValorCusto);
            Map(item => item.ValorVenda);
            Map(item => item.PercentualCusto);
            Map(item => item.PercentualTributos);

            // Both links become many-to-one foreign-key columns under FluentNHibernate's default
            // column names.
            References(item => item.ImportacaoXml);
            References(item => item.ProdutoSistema);
        }
    }
}
