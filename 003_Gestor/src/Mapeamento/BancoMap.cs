/*
 * Maps the Banco entity to table CADBAN for FluentNHibernate, keyed by Id with three property
 * columns.
 */
using Gestor.Modelos;
using Stimulsoft.Report;

namespace Gestor.Mapeamento
{
    public class BancoMap : FluentNHibernate.Mapping.ClassMap<Banco>
    {
        public BancoMap()
        {
            base.Id(x => x.Id);
            base.Map(x => x.Descricao);
            base.Map(x => x.CodigoBanco);
            base.Map(x => x.LayoutRemessa);
            // Without this call, the table name would default to one derived from the entity
            // class.
            base.Table("CADBAN");
        }
    }
}
