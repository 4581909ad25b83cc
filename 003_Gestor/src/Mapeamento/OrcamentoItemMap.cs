/*
 * Maps the OrcamentoItem entity to the orcamento_itens table for NHibernate through
 * FluentNHibernate's ClassMap, declaring its key, plain columns and many-to-one references.
 * NHibernate reads this constructor's declarations once, when the session factory is configured.
 */
using FluentNHibernate.Mapping;
using FluentNHibernate.Data;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;

namespace Gestor.Mapeamento
{
    public class OrcamentoItemMap : ClassMap<OrcamentoItem>
    {
        public OrcamentoItemMap()
        {
            Id(x => x.Id);
            References(x => x.Orcamento);
            // The join fetch with lazy loading turned off loads the Produto in the same SQL query
            // as the item. This makes the product usable even after the session closes. The other
            // references keep the mapping's default settings.
            References(x => x.Produto).Fetch.Join().Not.LazyLoad();
            Map(x => x.Descricao);
            Map(x => x.ValorUnitario);
            Map(x => x.ValorDesconto);
            Map(x => x.ValorAcrescimo);
            Map(x => x.Quantidade);
            Map(x => x.ValorLiquido);
            Map(x => x.ValorBruto);
            Map(x => x.DescricaoAdicional);
            Map(x => x.AliquotaPIS);
            Map(x => x.AliquotaCOFINS);
            Map(x => x.AliquotaICMS);
            Map(x => x.AliquotaINSS);
            Map(x => x.AliquotaIRRF);
            Map(x => x.AliquotaISS);
            Map(x => x.Sequencia);
            Map(x => x.ValorTributos);
            Map(x => x.QuantidadeSecundaria);
            References(x => x.UnidadeSecundaria);
            Map(x => x.Devolvido);
            Map(x => x.Observacoes);
            Map(x => x.GarantiaDias);
            Map(x => x.GarantiaObservacoes);
            Map(x => x.Impresso);
            // Precision 12 with scale 3 allows 12 digits, 3 after the point, so 123456789.123
            // fits.
            Map(x => x.PesoBruto).Precision(12).Scale(3);
            Map(x => x.PesoLiquido).Precision(12).Scale(3);
            Map(x => x.ValorDescontoVenda).Precision(12).Scale(3);
            Map(x => x.Data);
            Map(x => x.Hora);
            Map(x => x.ValorPago).Precision(12).Scale(3);
            Map(x => x.QtdePago).Precision(12).Scale(3);
            Map(x => x.ValorCompraProduto).Precision(12).Scale(3);
            Map(x => x.ValorFreteProduto).Precision(12).Scale(3);
            Map(x => x.ValorImpostosProduto).Precision(12).Scale(3);
            Map(x => x.ValorOutrasDespesasProduto).Precision(12).Scale(3);
            Map(x => x.ValorSeguroProduto).Precision(12).Scale(3);
            Map(x => x.PercentualComissao);
            Map(x => x.PercentualComissaoProduto);
            References(x => x.Funcionario);
            References(x => x.Grade);
            References(x => x.DescricaoAdicionalId);
            // Without this explicit name, the table name would come from the naming convention.
            Table("orcamento_itens");
            // Lets NHibernate hand out proxies for OrcamentoItem, which needs its public members
            // to be virtual.
            LazyLoad();
        }
    }
}
