/*
 * Fluent NHibernate maps the Titulo entity to the Titulo table, with its identifier, plain columns
 * and three many-to-one references.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{

    public class TituloMap : ClassMap<Titulo>
    {
        public TituloMap()
        {
            Id(x => x.Id);
            Map(x => x.Descricao);
            Map(x => x.TipoTitulo);
            Map(x => x.SequenciaSincronizacao);
            Map(x => x.CodigoRetaguarda);
            Map(x => x.CodigoPDV);
            Map(x => x.PermitirPDV);
            Map(x => x.DescricaoECF);
            Map(x => x.GerenciadorTEF);
            Map(x => x.AutoNFCe);
            // Each References call maps a many-to-one association stored as a foreign key column.
            References(x => x.ContaCorrente);
            References(x => x.Pagadora);
            References(x => x.Intermediadora);
            Map(x => x.IdMercos);
            // Uuid alone is declared non-nullable.
            Map(x => x.Uuid).Not.Nullable();
            Table("Titulo");
        }
    }

}
