/*
 * Maps NotaFiscalReboque for Fluent NHibernate, with Id as its key and Placa, UF and RNTRC as
 * columns, stored in the table that TabelaAuxiliar.NotaFiscalReboque names.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class NotaFiscalReboqueMap : ClassMap<NotaFiscalReboque>
    {
        public NotaFiscalReboqueMap()
        {
            Id(x => x.Id);
            Map(x => x.Placa);
            Map(x => x.UF);
            Map(x => x.RNTRC);
            Table(TabelaAuxiliar.NotaFiscalReboque);
        }
    }
}
