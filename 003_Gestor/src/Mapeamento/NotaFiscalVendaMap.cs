/*
 * Maps NotaFiscalVenda as a link table whose note and budget ids are plain columns, not NHibernate
 * associations.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento {
    public class NotaFiscalVendaMap : ClassMap<NotaFiscalVenda> {
        public NotaFiscalVendaMap() {
            Id(x => x.Id);
            Map(x => x.NotaFiscalId);
            Map(x => x.OrcamentoId);
            Table("NotaFiscalVenda");
        }
    }
}
