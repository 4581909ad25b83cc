/*
 * Maps the NotaFiscalServico entity for NHibernate through FluentNHibernate, binding its
 * identifier, its scalar tax and amount properties, and two many-to-one links to Orcamento and
 * Correntista onto the dbGestor.NotaFiscalServico table.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class NotaFiscalServicoMap : ClassMap<NotaFiscalServico>
    {
        public NotaFiscalServicoMap()
        {
            FluentNHibernate.Mapping.IdentityPart id = Id(x => x.Id);
            // Each Map call persists one property as a plain column, with no length, nullability
            // or type override.
            Map(x => x.Aliquota);
            Map(x => x.BaseCalculo);
            Map(x => x.Cnae);
            Map(x => x.CodigoTributacaoMunicipio);
            Map(x => x.DataEmissao);
            Map(x => x.DescontoCondicionado);
            Map(x => x.DescontoIncondicionado);
            Map(x => x.Discriminacao);
            Map(x => x.ExigibilidadeIss);
            Map(x => x.IncentivoCultural);
            Map(x => x.ItemListaServico);
            Map(x => x.MunicipioIncidencia);
            Map(x => x.NaturezaOperacao);
            Map(x => x.Numero);
            Map(x => x.NumeroProcesso);
            Map(x => x.OptanteSimplesNacional);
            Map(x => x.OutrasRetencoes);
            Map(x => x.RegimeEspecialTributacao);
            Map(x => x.Serie);
            Map(x => x.Tipo);
            Map(x => x.ValorCofins);
            Map(x => x.ValorCsll);
            Map(x => x.ValorDeducoes);
            Map(x => x.ValorInss);
            Map(x => x.ValorIr);
            Map(x => x.ValorIss);
            Map(x => x.ValorLiquido);
            Map(x => x.ValorPis);
            Map(x => x.ValorServicos);
            // The referenced classes need their own mappings, or NHibernate cannot resolve these
            // associations.
            References<Gestor.Modelos.Orcamento>(x => x.Orcamento);
            References<Correntista>(x => x.Cliente);
            Table("NotaFiscalServico");
            // Dynamic update makes UPDATE statements write only the columns whose values changed,
            // not every mapped column.
            this.DynamicUpdate();
            this.Schema("dbGestor");
        }
    }
}
