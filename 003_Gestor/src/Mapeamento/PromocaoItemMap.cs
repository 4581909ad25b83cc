/*
 * Fluent NHibernate mapping that stores PromocaoItem with its sale price, inactive flag and sync
 * fields, linked many-to-one to Produto and Promocao.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class PromocaoItemMap : ClassMap<PromocaoItem>
    {
        public PromocaoItemMap()
        {
            this.Id(x => x.Id);
            this.Map(x => x.ValorVenda);
            this.Map(x => x.Inativo);
            this.Map(x => x.CodigoRetaguarda);
            this.Map(x => x.SequenciaSincronizacao);
            this.References(x => x.Produto);
            this.References(x => x.Promocao);
            // The table name differs from the class name, so SQL must use PromoItem.
            this.Table("PromoItem");
        }
    }
}
