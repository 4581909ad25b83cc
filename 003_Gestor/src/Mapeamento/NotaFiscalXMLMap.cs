/*
 * Maps NotaFiscalXML, holding the authorization and cancellation XML text for one linked note.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento {
    public class NotaFiscalXMLMap : ClassMap<NotaFiscalXML> {
        public NotaFiscalXMLMap() {
            Id(x => x.Id);
            // MEDIUMTEXT is a MySQL column type used when NHibernate generates the schema, sized
            // for long XML.
            Map(x => x.XMLAutorizacao).CustomSqlType("MEDIUMTEXT");
            Map(x => x.XMLCancelamento).CustomSqlType("MEDIUMTEXT");
            References(x => x.NotaFiscal);
            Table("NotaFiscalXML");
        }
    }
}
