/*
 * Maps the NotaFiscalCorrecao entity to the notafiscalcorrecao table through FluentNHibernate,
 * with a required many-to-one link to its NotaFiscal and read-write caching.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class NotaFiscalCorrecaoMap : ClassMap<NotaFiscalCorrecao>
    {
        public NotaFiscalCorrecaoMap()
        {
            this.Id(x => x.Id, "id");

            // Many-to-one foreign key column, so each correction must belong to one NotaFiscal.
            this.References(x => x.NotaFiscal)
                .Not.Nullable();

            this.Map(x => x.Data)
                .Not.Nullable();
            this.Map(x => x.Protocolo);
            this.Map(x => x.ProtocoloDataHora);
            this.Map(x => x.Sequencia);
            this.Map(x => x.Status);
            this.Map(x => x.Correcao);
            this.Map(x => x.ChaveAcesso);
            // Length raised to 65535 so the XML column can hold text longer than the default
            // string length.
            this.Map(x => x.XML)
                .Length(65535);
            this.Map(x => x.ChaveEvento);

            this.Table("notafiscalcorrecao");
            this.Cache.ReadWrite();
        }
    }
}
