/*
 * Maps ProdutoComposicao to its table with FluentNHibernate, linking a main product to a component
 * product with a quantity and order.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ProdutoComposicaoMap : ClassMap<ProdutoComposicao>
    {
        public ProdutoComposicaoMap()
        {
            Id(x => x.Id);
            // Each reference is stored in the foreign-key column named here.
            References(x => x.ProdutoPrincipal, "ProdutoPrincipalId");
            References(x => x.ProdutoComposto, "ProdutoCompostoId");
            Map(x => x.QtdUtilizada);
            Map(x => x.OrdemUtilizacao);
            Table("ProdutoComposicao");
        }
    }
}
