/*
 * Maps the RegraFiscal entity to its table with FluentNHibernate, declaring Id as the identifier
 * and each property as a column.
 */
using Gestor.Modelos;
using FluentNHibernate.Mapping;


namespace Gestor.Mapeamento
{
    public class RegraFiscalMap : ClassMap<RegraFiscal>
    {
        public RegraFiscalMap()
        {
            // With no generator given, FluentNHibernate's conventions choose how identifiers are
            // generated.
            Id(x => x.Id);
            Map(x => x.Descricao);
            Map(x => x.CST_CSOSN);
            Map(x => x.Tipo);
            Map(x => x.GerarCreditoSN);
            Map(x => x.GerarICMS);
            Map(x => x.CodigoRetaguarda);
            Map(x => x.SequenciaSincronizacao);
            Map(x => x.TipoCalculo);
            // Only these four columns are marked nullable, so rows may hold null there.
            Map(x => x.GerarICMSST).Nullable();
            Map(x => x.GerarPartilhaICMS).Nullable();
            Map(x => x.DescontarIcmsBasePisCofins).Nullable();
            Map(x => x.InformarBeneficioFiscal).Nullable();
            // Runs after every column is mapped.
            // AplicarDadosPadroesDaEmpresaAtiva(); não existe em parte alguma, nem o que faria.
        }

    }
}
