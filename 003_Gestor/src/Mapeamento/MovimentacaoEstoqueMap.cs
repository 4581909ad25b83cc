/*
 * Maps the stock movement entity to the database for NHibernate through FluentNHibernate: the
 * constructor lists scalar properties as columns, links the supplier, fiscal note and movement
 * type as many-to-one references, and declares the item and invoice collections as owned, eagerly
 * loaded children.
 */
using Gestor.Modelos;
using FluentNHibernate.Mapping;

namespace Gestor.Mapeamento
{
    public class MovimentacaoEstoqueMap : ClassMap<MovimentacaoEstoque>
    {
        public MovimentacaoEstoqueMap()
        {
            Id(x => x.Id);
            Map(x => x.Tipo);
            // References makes a many-to-one foreign key, so the supplier must be an existing
            // entity; its column name comes from conventions.
            References(x => x.Fornecedor);
            Map(x => x.Documento);
            Map(x => x.Data);
            Map(x => x.ValorDesconto);
            Map(x => x.ValorProdutos);
            Map(x => x.ValorTotal);
            Map(x => x.Status);
            Map(x => x.ChaveAcesso);
            Map(x => x.Serie);
            Map(x => x.Modelo);
            Map(x => x.BaseICMS);
            Map(x => x.BaseICMSST);
            Map(x => x.ValorICMS);
            Map(x => x.ValorICMSST);
            Map(x => x.Desconto);
            Map(x => x.Frete);
            Map(x => x.Seguro);
            Map(x => x.OutrasDespesas);
            Map(x => x.PIS);
            Map(x => x.COFINS);
            Map(x => x.IPI);
            Map(x => x.TotalTributos);
            Map(x => x.TotalProdutos);
            Map(x => x.TotalNota);
            Map(x => x.TotalCompra);
            Map(x => x.GerarContaPagar);
            Map(x => x.Observacoes);
            Map(x => x.TipoDocumentoFiscal);
            Map(x => x.DataEmissaoNFe);
            Map(x => x.DataEntSaiNFe);
            Map(x => x.ValorCreditoICMS);
            Map(x => x.AliquotaCreditoICMS);
            Map(x => x.ObservacaoNFe);
            // The explicit column name pins this mapping, so conventions cannot rename it.
            Map(x => x.ValorICMSDesonerado).Column("ValorICMSDesonerado");
            References(x => x.NotaFiscal);
            References(x => x.TipoMovimentacao);
            // Cascade.All saves, updates and deletes items with their movement, and Not.LazyLoad
            // fetches them whenever a movement loads.
            HasMany(x => x.Items).Cascade.All().Not.LazyLoad();
            // Invoices follow the same cascade and eager loading as the items.
            HasMany(x => x.Faturas).Cascade.All().Not.LazyLoad();
        }
    }
}
