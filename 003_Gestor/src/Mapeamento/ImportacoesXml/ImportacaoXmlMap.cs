/*
 * Maps ImportacaoXml to its table with FluentNHibernate: scalar columns, two many-to-one
 * references and read-write caching.
 */
namespace Gestor.Mapeamento.ImportacoesXml
{
    using FluentNHibernate.Mapping;
    using Gestor.Modelos;

    public class ImportacaoXmlMap
        : ClassMap<ImportacaoXml>
    {
        public ImportacaoXmlMap()
        {
            Id(x => x.Id);
            Map(x => x.ChaveAcesso);
            Map(x => x.FornecedorNome);
            Map(x => x.Modelo);
            Map(x => x.Numero);
            Map(x => x.Serie);
            Map(x => x.TotalNota);
            // StringClob stores the XML as large text, not a length-limited string.
            Map(x => x.XML).CustomType("StringClob");
            References(x => x.Fornecedor);
            References(x => x.TipoMovimentacao);

            Table("ImportacaoXml");
            // Turns on the second-level cache for this entity with a read-write strategy.
            Cache.ReadWrite();
        }
    }
}
