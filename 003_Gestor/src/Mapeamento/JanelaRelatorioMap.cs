/*
 * Maps JanelaRelatorio's id and three columns for NHibernate, loading it eagerly without proxies
 * and updating only changed columns.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class JanelaRelatorioMap : ClassMap<JanelaRelatorio>
    {
        public JanelaRelatorioMap()
        {
            this.Id(x => x.Id);
            this.Map(x => x.Janela);
            this.Map(x => x.CodigoRelatorio);
            this.Map(x => x.DescricaoRelatorio);
            
            // Renaming the class also renames the mapped table.
            this.Table(nameof(JanelaRelatorio));
            this.Not.LazyLoad();
            this.DynamicUpdate();
        }
    }
}
