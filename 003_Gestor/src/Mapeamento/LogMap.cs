/*
 * Maps the Log model to the "log" table through Fluent NHibernate, with Id as identifier and six
 * mapped properties.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class LogMap : ClassMap<Gestor.Modelos.Log>
    {
        public LogMap()
        {
            Id(x => x.Id);
            Map(x => x.Tabela);
            Map(x => x.CodigoRegistro);
            Map(x => x.Operacao);
            Map(x => x.Observacao);
            Map(x => x.Usuario);
            Map(x => x.DataHora);
            // Sets the table name explicitly instead of taking it from the class name.
            Table("log");
        }
    }
}
