/*
 * Fluent NHibernate mapping that stores Promocao in the Promoções table, with each listed property
 * in a column named by convention.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class PromocaoMap : ClassMap<Promocao>
    {
        public PromocaoMap()
        {
            Id(x => x.Id);
            Map(x => x.Descricao);
            Map(x => x.DataInicial);
            Map(x => x.DataFinal);
            Map(x => x.Inativo);
            Map(x => x.PercentualDesconto);
            Map(x => x.SequenciaSincronizacao);
            Map(x => x.CodigoRetaguarda);
            Map(x => x.DiasPromocao);
            // One-to-many collection with no explicit key column, so the foreign key on the
            // PromocaoItem side is named by convention.
            HasMany<PromocaoItem>(x => x.Items);
            Table("Promoções");
        }
    }
}
