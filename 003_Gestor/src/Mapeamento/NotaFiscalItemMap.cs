/*
 * Describes to NHibernate, through FluentNHibernate, how NotaFiscalItem objects map to table rows.
 * The constructor declares a key, several many-to-one links to other entities and many scalar
 * properties. Every column and table name is fetched from Singletons.StringTable when the
 * constructor runs, so the names live in that lookup and not in this code. Some properties get an
 * extra setting applied to the part that Map returns, through the Singletons helpers.
 */
namespace Gestor.Mapeamento
{
    public class NotaFiscalItemMap : FluentNHibernate.Mapping.ClassMap<Gestor.Modelos.NotaFiscalItem> {
        public NotaFiscalItemMap() {
            // The item's key column, like every name here, is a lookup index, so renaming the
            // database column means changing the looked-up entry rather than this call.
            this.Id(x => x.Id, Singletons.StringTable.GetString(229121));
            // Laziness.False makes NHibernate load the product together with the item instead of
            // handing back an uninitialized proxy, so reading Produto does not depend on the
            // session still being open.
            this.References<Gestor.Modelos.Produto>(x => x.Produto, Singletons.StringTable.GetString(516069)).LazyLoad(FluentNHibernate.Mapping.Laziness.False);
            // This reference keeps the default laziness, so the owning invoice may come back as a
            // proxy that needs an open session the first time it is read; its foreign key column
            // is what ties the item to its invoice.
            this.References<Gestor.Modelos.NotaFiscal>(x => x.NotaFiscal, Singletons.StringTable.GetString(619042));
            this.Map(x => x.Descricao, Singletons.StringTable.GetString(189768));
            this.Map(x => x.ValorUnitario, Singletons.StringTable.GetString(567808));
            this.Map(x => x.Quantidade, Singletons.StringTable.GetString(503465));
            this.Map(x => x.ValorTotal, Singletons.StringTable.GetString(563923));
            this.Map(x => x.ValorDesconto, Singletons.StringTable.GetString(563662));
            this.Map(x => x.TotalDesconto, Singletons.StringTable.GetString(640223));
            this.Map(x => x.AliquotaICMS, Singletons.StringTable.GetString(399040));
            this.Map(x => x.CFOP, Singletons.StringTable.GetString(431937));
            this.Map(x => x.CST, Singletons.StringTable.GetString(431919));
            this.Map(x => x.CSTPIS, Singletons.StringTable.GetString(399239));
            // Map returns the property's mapping part, which is passed with the looked-up entry
            // 36107 to MarkerSlot035.WithColumnName. Each later call of this form passes that same
            // entry, so a change to that entry affects all of these properties at once.
            Singletons.MarkerSlot035.WithColumnName(this.Map(x => x.BasePIS, Singletons.StringTable.GetString(636026)), Singletons.StringTable.GetString(36107));
            Singletons.MarkerSlot035.WithColumnName(this.Map(x => x.AliquotaPIS, Singletons.StringTable.GetString(383925)), Singletons.StringTable.GetString(36107));
            this.Map(x => x.ValorPIS, Singletons.StringTable.GetString(636043));
            this.Map(x => x.CSTCOFINS, Singletons.StringTable.GetString(399254));
            Singletons.MarkerSlot035.WithColumnName(this.Map(x => x.BaseCOFINS, Singletons.StringTable.GetString(636062)), Singletons.StringTable.GetString(36107));
            Singletons.MarkerSlot035.WithColumnName(this.Map(x => x.AliquotaCOFINS, Singletons.StringTable.GetString(383950)), Singletons.StringTable.GetString(36107));
            this.Map(x => x.ValorCOFINS, Singletons.StringTable.GetString(636085));
            this.Map(x => x.CSTIPI, Singletons.StringTable.GetString(439819));
            this.Map(x => x.ValorIPI, Singletons.StringTable.GetString(635982));
            this.Map(x => x.BaseICMS, Singletons.StringTable.GetString(635921));
            this.Map(x => x.ValorICMS, Singletons.StringTable.GetString(621528));
            this.Map(x => x.BaseICMSST, Singletons.StringTable.GetString(635940));
            this.Map(x => x.ValorICMSST, Singletons.StringTable.GetString(624057));
            this.Map(x => x.Sequencia, Singletons.StringTable.GetString(505408));
            this.Map(x => x.ValorTributos, Singletons.StringTable.GetString(564155));
            this.Map(x => x.ValorBruto, Singletons.StringTable.GetString(563900));
            this.Map(x => x.ValorLiquido, Singletons.StringTable.GetString(563873));
            this.Map(x => x.PercentualCreditoSN, Singletons.StringTable.GetString(647381));
            this.Map(x => x.ValorCreditoSN, Singletons.StringTable.GetString(624721));
            // The interstate ICMS fields, from here through ValorICMSUFRemet, all get the same
            // extra setting as the PIS and COFINS bases and rates above.
            Singletons.MarkerSlot035.WithColumnName(this.Map(x => x.BaseICMSUFDest, Singletons.StringTable.GetString(647418)), Singletons.StringTable.GetString(36107));
            Singletons.MarkerSlot035.WithColumnName(this.Map(x => x.AliquotaICMSUFDest, Singletons.StringTable.GetString(647453)), Singletons.StringTable.GetString(36107));
            Singletons.MarkerSlot035.WithColumnName(this.Map(x => x.AliquotaICMSInterestadual, Singletons.StringTable.GetString(647496)), Singletons.StringTable.GetString(36107));
            Singletons.MarkerSlot035.WithColumnName(this.Map(x => x.PercentualUFDest, Singletons.StringTable.GetString(647535)), Singletons.StringTable.GetString(36107));
            Singletons.MarkerSlot035.WithColumnName(this.Map(x => x.ValorICMSUFDest, Singletons.StringTable.GetString(647572)), Singletons.StringTable.GetString(36107));
            Singletons.MarkerSlot035.WithColumnName(this.Map(x => x.ValorICMSUFRemet, Singletons.StringTable.GetString(647609)), Singletons.StringTable.GetString(36107));
            // The gross and net weights also receive the shared extra setting.
            Singletons.MarkerSlot035.WithColumnName(this.Map(x => x.PesoBruto, Singletons.StringTable.GetString(567944)), Singletons.StringTable.GetString(36107));
            Singletons.MarkerSlot035.WithColumnName(this.Map(x => x.PesoLiquido, Singletons.StringTable.GetString(567965)), Singletons.StringTable.GetString(36107));
            // CodigoANP is the one property routed through
            // PropertyOptionsApplier.MapPropertyWithOptions, with an integer from
            // IntConstants.GetIndex instead of a looked-up string.
            Singletons.PropertyOptionsApplier.MapPropertyWithOptions(this.Map(x => x.CodigoANP, Singletons.StringTable.GetString(568052)), Singletons.IntConstants.GetIndex(302544));
            Singletons.MarkerSlot035.WithColumnName(this.Map(x => x.ValorFrete, Singletons.StringTable.GetString(619770)), Singletons.StringTable.GetString(36107));
            Singletons.MarkerSlot035.WithColumnName(this.Map(x => x.ValorAcrescimo, Singletons.StringTable.GetString(563761)), Singletons.StringTable.GetString(36107));
            Singletons.MarkerSlot035.WithColumnName(this.Map(x => x.TotalAcrescimo, Singletons.StringTable.GetString(640252)), Singletons.StringTable.GetString(36107));
            // QuantidadeTributacao gets the shared extra setting, while UnidadeTributacao on the
            // next line is mapped plainly, so the two are not configured alike.
            Singletons.MarkerSlot035.WithColumnName(this.Map(x => x.QuantidadeTributacao, Singletons.StringTable.GetString(647648)), Singletons.StringTable.GetString(36107));
            this.Map(x => x.UnidadeTributacao, Singletons.StringTable.GetString(647691));
            this.Map(x => x.DescricaoANP, Singletons.StringTable.GetString(568073));
            // This is a plain value column and not a References link, so NHibernate neither loads
            // nor checks any related invoice through it; code that needs one must fetch it by this
            // ID.
            this.Map(x => x.NotaFiscalVendaID, Singletons.StringTable.GetString(647728));
            this.Map(x => x.NcmAlterado, Singletons.StringTable.GetString(419094));
            this.Map(x => x.AlterarNCM, Singletons.StringTable.GetString(647769));
            this.Map(x => x.ValorIPIDevol, Singletons.StringTable.GetString(647792));
            this.Map(x => x.AliquotaIPI, Singletons.StringTable.GetString(636001));
            this.Map(x => x.PercentualIPIDevol, Singletons.StringTable.GetString(647823));
            this.Map(x => x.NumeroDrawBack, Singletons.StringTable.GetString(647864));
            this.Map(x => x.BaseLegalEstadual, Singletons.StringTable.GetString(647891));
            this.Map(x => x.BaseLegalFederal, Singletons.StringTable.GetString(647930));
            this.Map(x => x.AliquotaAdRemICMSRet, Singletons.StringTable.GetString(647967));
            this.Map(x => x.ValorICMSMonoRet, Singletons.StringTable.GetString(648014));
            this.Map(x => x.CodigoBeneficioFiscal, Singletons.StringTable.GetString(648053));
            this.Map(x => x.AliquotaIRRF, Singletons.StringTable.GetString(580726));
            this.Map(x => x.BaseIRRF, Singletons.StringTable.GetString(648100));
            this.Map(x => x.ValorIRRF, Singletons.StringTable.GetString(648119));
            // These three many-to-one links keep default laziness, unlike Produto, so reading them
            // may need an open session.
            this.References<Gestor.Modelos.Estoque.Unidade>(x => x.Unidade, Singletons.StringTable.GetString(568031));
            this.References<Gestor.Modelos.Tributo>(x => x.Tributo, Singletons.StringTable.GetString(399218));
            this.References<Gestor.Modelos.Estoque.DescricaoAdicional>(x => x.DescricaoAdicional, Singletons.StringTable.GetString(616894));
            // The table name can follow the property mappings because FluentNHibernate collects
            // every setting before it builds the class mapping.
            this.Table(Singletons.StringTable.GetString(648140));
            // Turning off class-level lazy loading stops NHibernate from proxying NotaFiscalItem
            // itself, so references to an item elsewhere come back as fully loaded objects.
            this.Not.LazyLoad();
        }
    }
}
