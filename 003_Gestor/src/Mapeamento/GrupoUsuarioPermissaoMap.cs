/*
 * Maps permission records, each holding per-routine access flags and sync fields plus a
 * many-to-one reference to Grupo, onto table grupousuariopermissao for NHibernate.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class GrupoUsuarioPermissaoMap : ClassMap<GrupoUsuarioPermissao>
    {
        public GrupoUsuarioPermissaoMap()
        {
            Id(x => x.Id);
            Map(x => x.Rotina);
            Map(x => x.Acessar);
            Map(x => x.Alterar);
            Map(x => x.Excluir);
            Map(x => x.Incluir);
            Map(x => x.TipoRotina);
            Map(x => x.Liberar);
            Map(x => x.CodigoRetaguarda);
            Map(x => x.SequenciaSincronizacao);
            References(x => x.Grupo);
            Table("grupousuariopermissao");
            // Lazy loading lets NHibernate return proxies that load the row on first access.
            LazyLoad();
        }
    }
}
