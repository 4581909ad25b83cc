/*
 * Maps RelatorioGrupo to the RELATORIO_GRUPO table with FluentNHibernate: an identifier, two plain
 * columns and a many-to-one reference to Relatorio.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class RelatorioGrupoMap : ClassMap<RelatorioGrupo>
    {
        public RelatorioGrupoMap()
        {
            this.Id(x => x.Id);
            this.Map(x => x.CodigoGrupo);
            this.Map(x => x.PermitirVisualizar);
            this.References<Relatorio>(x => x.Relatorio);

            this.Table("RELATORIO_GRUPO");
        }
    }
}
