/*
 * Maps NotaFiscalReferenciada to its table with FluentNHibernate: Id is the key, each mapped
 * property becomes a column, and NotaFiscal becomes a many-to-one link.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class NotaFiscalReferenciadaMap : ClassMap<Gestor.Modelos.NotaFiscalReferenciada>
    {
        public NotaFiscalReferenciadaMap()
        {
            Id(x => x.Id);
            Map(x => x.Tipo);
            Map(x => x.NumeroDocumento);
            Map(x => x.Serie);
            Map(x => x.Numero);
            Map(x => x.MesAno);
            Map(x => x.Modelo);
            Map(x => x.TipoDocumento);
            Map(x => x.Documento);
            Map(x => x.UF);
            Map(x => x.IE_Emitente);
            Map(x => x.ChaveAcesso);
            Map(x => x.CNPJ);
            // A many-to-one reference, so each NotaFiscalReferenciada row holds a foreign key to
            // one NotaFiscal.
            References(x => x.NotaFiscal);
        }
    }
}
