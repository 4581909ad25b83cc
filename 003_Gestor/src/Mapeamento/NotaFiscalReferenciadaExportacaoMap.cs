/*
 * Maps NotaFiscalReferenciadaExportacao to its table with FluentNHibernate, storing registration
 * number, access key and sales order as plain columns, plus many-to-one foreign keys to the note
 * and the note item.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento {
    public class NotaFiscalReferenciadaExportacaoMap : ClassMap<NotaFiscalReferenciadaExportacao> {
        public NotaFiscalReferenciadaExportacaoMap() {
            Id(x => x.Id);
            Map(x => x.NumeroRegistro);
            Map(x => x.ChaveAcesso);
            Map(x => x.PedidoVenda);
            References(x => x.NotaFiscal);
            References(x => x.NotaFiscalItem);
            Table("NotaFiscalReferenciadaExportacao");
        }
    }
}
