/*
 * Maps the SubgrupoProduto entity to the "SubgruposProduto" table with FluentNHibernate, storing
 * each property in a column named after it and linking each subgroup to its group.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos.Estoque;

namespace Gestor.Mapeamento
{
    public class SubgrupoProdutoMap : FluentNHibernate.Mapping.ClassMap<SubgrupoProduto>
    {

        public SubgrupoProdutoMap()
        {
            Id(x => x.Id).Column(nameof(SubgrupoProduto.Id));
            Map(x => x.Descricao).Column(nameof(SubgrupoProduto.Descricao));
            // Default("0") sets the column default only in schema the mapping generates.
            Map(x => x.Inativo).Column(nameof(SubgrupoProduto.Inativo)).Default("0");
            Map(x => x.SequenciaSincronizacao).Column(nameof(SubgrupoProduto.SequenciaSincronizacao)).Default("0");
            Map(x => x.CodigoGeral).Column(nameof(SubgrupoProduto.CodigoGeral));
            References(x => x.Grupo).Column(nameof(SubgrupoProduto.Grupo));
            Cache.ReadWrite();
            // UPDATE statements then include only changed columns.
            DynamicUpdate();
            Table("SubgruposProduto");
        }

    }
}
