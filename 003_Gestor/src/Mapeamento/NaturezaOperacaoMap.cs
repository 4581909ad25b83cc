/*
 * Maps NaturezaOperacao to its table with Fluent NHibernate: Id as key, three plain columns, lazy
 * loading.
 */
using FluentNHibernate.Mapping;
using Gestor;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class NaturezaOperacaoMap : ClassMap<NaturezaOperacao>
    {
        public NaturezaOperacaoMap()
        {
            Id(x => x.Id);
            Map(x => x.CFOP);
            Map(x => x.Descricao);
            Map(x => x.TipoMovimento);
            // Backticks make NHibernate quote the table name in the dialect's own quoting style.
            Table("`NaturezaOperacao`");
            base.Schema(null);
            base.LazyLoad();
        }
    }
}
