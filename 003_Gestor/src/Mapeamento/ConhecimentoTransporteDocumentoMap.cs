/*
 * Maps the transport-document entity to a database table through Fluent NHibernate's ClassMap,
 * whose constructor declares the identifier, the column-mapped properties, a many-to-one link to
 * the parent ConhecimentoTransporte and the table name. Every column and table name is looked up
 * at runtime from StringTable by numeric key rather than written inline. Many properties pass
 * their mapping part through PropertyOptionsApplier.MapPropertyWithOptions along with an index
 * from IntConstants, while the rest use a plain Map.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;
using Singletons;

namespace Gestor.Mapeamento
{
    public class ConhecimentoTransporteDocumentoMap : ClassMap<ConhecimentoTransporteDocumento>
    {
        public ConhecimentoTransporteDocumentoMap()
        {
            // Only the identifier's column name is given here, so no generator is chosen in this
            // map.
            Id(x => x.Id, StringTable.GetString(229121));

            PropertyOptionsApplier.MapPropertyWithOptions(Map(x => x.TipoDocumento, StringTable.GetString(616400)), IntConstants.GetIndex(288656));
            PropertyOptionsApplier.MapPropertyWithOptions(Map(x => x.ChaveAcesso, StringTable.GetString(536044)), IntConstants.GetIndex(288668));
            PropertyOptionsApplier.MapPropertyWithOptions(Map(x => x.Destinatario, StringTable.GetString(623832)), IntConstants.GetIndex(288680));
            // Plain Map calls like this one set only the column name and leave every other option
            // at Fluent's default.
            Map(x => x.DataEmissao, StringTable.GetString(505383));
            Map(x => x.ValorTributos, StringTable.GetString(564155));
            // XML goes through SelfTypedHolder090 and takes a StringTable string instead of an
            // IntConstants index, unlike its neighbours.
            SelfTypedHolder090.MapPropertyWithOptions(Map(x => x.XML, StringTable.GetString(507144)), StringTable.GetString(616601));
            PropertyOptionsApplier.MapPropertyWithOptions(Map(x => x.PINSuframa, StringTable.GetString(623857)), IntConstants.GetIndex(288716));
            PropertyOptionsApplier.MapPropertyWithOptions(Map(x => x.Descricao, StringTable.GetString(189768)), IntConstants.GetIndex(288728));
            PropertyOptionsApplier.MapPropertyWithOptions(Map(x => x.Numero, StringTable.GetString(361314)), IntConstants.GetIndex(288740));
            PropertyOptionsApplier.MapPropertyWithOptions(Map(x => x.Serie, StringTable.GetString(280248)), IntConstants.GetIndex(288752));
            PropertyOptionsApplier.MapPropertyWithOptions(Map(x => x.CFOP, StringTable.GetString(431937)), IntConstants.GetIndex(288764));
            PropertyOptionsApplier.MapPropertyWithOptions(Map(x => x.Modelo, StringTable.GetString(280199)), IntConstants.GetIndex(288776));
            PropertyOptionsApplier.MapPropertyWithOptions(Map(x => x.NumeroRomaneio, StringTable.GetString(623880)), IntConstants.GetIndex(288788));
            PropertyOptionsApplier.MapPropertyWithOptions(Map(x => x.NumeroPedido, StringTable.GetString(623911)), IntConstants.GetIndex(288800));
            Map(x => x.DataPrevistaEntrega, StringTable.GetString(623938));
            Map(x => x.BCICMS, StringTable.GetString(623981));
            Map(x => x.ValorICMS, StringTable.GetString(621528));
            Map(x => x.BCICMSST, StringTable.GetString(624016));
            Map(x => x.ValorICMSST, StringTable.GetString(624057));
            Map(x => x.PesoTotalKG, StringTable.GetString(624084));
            Map(x => x.ValorProduto, StringTable.GetString(624111));
            Map(x => x.ValorDocumento, StringTable.GetString(583858));

            // References declares a many-to-one association, so this row stores the parent's key
            // in the named foreign-key column.
            References<ConhecimentoTransporte>(x => x.CTe, StringTable.GetString(616252));

            // Fluent collects these declarations before the configuration is built, so setting the
            // table name last still applies to every mapping above.
            Table(StringTable.GetString(624138));
        }
    }
}
