/*
 * Tells NHibernate how to load and save ClassificacaoTributaria objects: the constructor declares
 * one identifier and a flat list of property-to-column mappings, which take effect once this map
 * is part of the session factory configuration.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ClassificacaoTributariaMap : ClassMap<ClassificacaoTributaria>
    {
        public ClassificacaoTributariaMap()
        {
            // CodigoClassificacaoTributaria is the identifier, so rows sharing a code resolve to
            // the same object within one session; no generator is named here.
            Id(p => p.CodigoClassificacaoTributaria);
            Map(p => p.DescricaoCodigoClassificacaoTributaria);
            Map(p => p.CodigoSituacaoTributaria);            
            Map(p => p.DescricaoSituacaoTributaria);            
            Map(p => p.ExigeTributacao);
            Map(p => p.ReducaoBcCst);
            Map(p => p.ReducaoAliquota);
            Map(p => p.TransferenciaCredito);
            Map(p => p.Diferimento);
            Map(p => p.Monofasica);
            Map(p => p.CreditoPresumidoIbsZfm);
            Map(p => p.AjusteCompetencia);
            Map(p => p.PercentualReducaoIbs);
            Map(p => p.PercentualReducaoCbs);
            Map(p => p.TributacaoRegular);
            Map(p => p.CreditoPresumido);
            Map(p => p.EstornoCredito);
            Map(p => p.TributacaoMonofasicaNormal);
            Map(p => p.TributacaoMonofasicaSujeitaRetencao);
            Map(p => p.TributacaoMonofasicaRetidaAnteriormente);
            Map(p => p.TributacaoMonofasicaCombustivelDiferimento);
            Map(p => p.TipoAliquota);            
            // The document-type flags through DERE are ordinary columns; under default conventions
            // each column name matches its property name, so renaming a property changes the
            // expected column.
            Map(p => p.NFe);            
            Map(p => p.NFCe);
            Map(p => p.CTe);
            Map(p => p.CTeOS);
            Map(p => p.BPe);
            Map(p => p.NF3e);
            Map(p => p.NFCom);
            Map(p => p.NFSe);
            Map(p => p.BPeTM);
            Map(p => p.BPeTA);
            Map(p => p.NFAg);
            Map(p => p.NFSVia);
            Map(p => p.NFAbi);
            Map(p => p.NFGas);
            Map(p => p.DERE);
            Map(p => p.NumeroAnexo);
            // Last mapped property; any new property needs its own Map call here to be persisted.
            Map(p => p.UrlLegislacao);
        }
    }
}
