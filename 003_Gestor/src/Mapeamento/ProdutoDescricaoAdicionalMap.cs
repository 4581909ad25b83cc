/*
 * Maps the ProdutoDescricaoAdicional table with FluentNHibernate as a link row joining the Produto
 * and DescricaoAdicional many-to-one references.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ProdutoDescricaoAdicionalMap : ClassMap<ProdutoDescricaoAdicional>
    {
        public ProdutoDescricaoAdicionalMap()
        {
            Id(x => x.Id);
            References(x => x.Produto);
            References(x => x.DescricaoAdicional);
            Table("ProdutoDescricaoAdicional");
        }
    }
}
