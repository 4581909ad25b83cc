/*
 * Maps the document entity for Fluent NHibernate: identifier, plain columns, an eager Cidade
 * reference and an XML body fetched on demand.
 */
using Gestor.Modelos;
using FluentNHibernate.Mapping;

namespace Gestor.Mapeamento
{
    public class ManifestoEletronicoDocumentoMap : ClassMap<ManifestoEletronicoDocumento>
    {
        public ManifestoEletronicoDocumentoMap()
        {
            Id(x => x.Id);
            Map(x => x.TipoDocumento);
            Map(x => x.ChaveAcesso);
            Map(x => x.CNPJEmitente);
            Map(x => x.Numero);
            Map(x => x.PINSUFRAMA);
            Map(x => x.UFDestinatario);
            Map(x => x.Serie);
            Map(x => x.ValorNF);
            // XML is stored as a non-Unicode Text column and only fetched when the property is
            // first read.
            Map(x => x.XML).CustomType("AnsiString").CustomSqlType("Text").LazyLoad();
            Map(x => x.SegCodBarra);
            
            References(x => x.Cidade).Not.LazyLoad();         // sem isso, precisei escolher outro módulo e voltar, pois ficava dando erro
        }
    }
}
