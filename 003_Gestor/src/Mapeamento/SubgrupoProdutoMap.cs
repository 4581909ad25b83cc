using FluentNHibernate.Mapping;
using Gestor.Modelos.Estoque;

namespace Gestor.Mapeamento
{
    public class SubgrupoProdutoMap : FluentNHibernate.Mapping.ClassMap<SubgrupoProduto>
    {

        public SubgrupoProdutoMap()
        {
            Id(x => x.Id).Column(nameof(x.Id));
            Map(x => x.Descricao).Column(nameof(x.Descricao));
            Map(x => x.Inativo).Column(nameof(x.Inativo)).Default("0");
            // Default "0" applies only when the schema is generated from this mapping; rows
            // inserted by NHibernate still carry the entity's value.
            Map(x => x.SequenciaSincronizacao).Column(nameof(x.SequenciaSincronizacao)).Default("0");
            Map(x => x.CodigoGeral).Column(nameof(x.CodigoGeral));
            References(x => x.Grupo).Column(nameof(x.Grupo));
            Cache.ReadWrite();
            // Only changed columns are written on update.
            DynamicUpdate();
            Table("SubgruposProduto");
        }

    }
}
