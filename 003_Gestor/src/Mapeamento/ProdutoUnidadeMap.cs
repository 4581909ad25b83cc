/*
 * Fluent NHibernate mapping that stores ProdutoUnidade in the ProdutoUnidade table, with
 * many-to-one links to Produto and Unidade.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;

namespace Gestor.Mapeamento
{
    public class ProdutoUnidadeMap : ClassMap<ProdutoUnidade>
    {
        public ProdutoUnidadeMap()
        {
            this.Id(x => x.Id);
            this.Map(x => x.FatorConversao);
            // Not.Nullable makes a generated schema reject a missing TipoCalculo.
            this.Map(x => x.TipoCalculo).Not.Nullable();
            this.References(x => x.Produto);
            this.References(x => x.Unidade);
            this.Table("ProdutoUnidade");
        }
    }
}
