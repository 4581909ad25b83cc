/*
 * Maps OrcamentoDevolucaoItem to the orcamento_devolucao_item table through Fluent NHibernate,
 * tying each row to an OrcamentoItem and a Devolucao through many-to-one references.
 */
namespace Gestor.Mapeamento
{
    public class OrcamentoDevolucaoItemMap : FluentNHibernate.Mapping.ClassMap<Gestor.Modelos.OrcamentoDevolucaoItem>
    {
        public OrcamentoDevolucaoItemMap()
        {
            this.Id(x => x.Id);
            this.Map(x => x.QuantidadeVenda);
            this.Map(x => x.QuantidadeDevolucao);
            this.Map(x => x.TotalVenda);
            this.Map(x => x.TotalDevolucao);
            this.Map(x => x.Tipo);
            this.Map(x => x.TipoMovimento);
            // Quantity and the two value fields get an explicit decimal SQL type, and the next two
            // also name their snake_case columns directly, while the other properties take the
            // column names the mapping conventions give.
            this.Map(x => x.Quantidade).CustomSqlType("decimal");
            this.Map(x => x.ValorUnitario, "valor_unitario").CustomSqlType("decimal");
            this.Map(x => x.DescontoAcrescimo, "desconto_acrescimo").CustomSqlType("decimal");
            this.References(x => x.OrcamentoItem);
            this.References(x => x.Devolucao);
            this.Table("orcamento_devolucao_item");
        }
    }
}
