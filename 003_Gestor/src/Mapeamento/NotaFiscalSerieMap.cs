/*
 * Maps NotaFiscalSerie to the notafiscalserie table through Fluent NHibernate, with Id as key and
 * five properties as columns named by convention.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{

    /// <summary>
    /// Mapeamento de NotaFiscalSerie para Fluent NHibernate
    /// </summary>
    public class NotaFiscalSerieMap : ClassMap<NotaFiscalSerie>
    {
        public NotaFiscalSerieMap()
        {
            this.Id(x => x.Id);
            this.Map(x => x.Modelo);
            this.Map(x => x.Serie);
            this.Map(x => x.Inativo);
            this.Map(x => x.Padrao);
            this.Map(x => x.NumeroInicial);
            this.Table("notafiscalserie");
            // Lets NHibernate hand out proxies for this entity, loading its row on first access.
            LazyLoad();
        }
    }
}
