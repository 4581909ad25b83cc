/*
 * Tells NHibernate how to store OrcamentoPagamento: an identifier, three many-to-one references,
 * five value columns and lazy loading.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class OrcamentoPagamentoMap : ClassMap<OrcamentoPagamento>
    {
        public OrcamentoPagamentoMap()
        {
            Id(x => x.Id);
            References(x => x.Orcamento);
            References(x => x.Titulo);
            References(x => x.Receber);
            Map(x => x.ValorPago);
            Map(x => x.DataVencimento);
            Map(x => x.Parcela);
            Map(x => x.ValorInformado);
            Map(x => x.CodigoValeCredito);
            // With lazy loading on, NHibernate can hand out proxies of this entity and load its
            // columns only when they are first used.
            this.LazyLoad();
        }
    }

}
