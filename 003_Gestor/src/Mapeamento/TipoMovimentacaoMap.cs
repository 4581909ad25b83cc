/*
 * Maps TipoMovimentacao to the tipo_de_movimentacao table with FluentNHibernate, marking the three
 * usage flags as required and the six CFOP columns as optional.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class TipoMovimentacaoMap : ClassMap<TipoMovimentacao>
    {
        public TipoMovimentacaoMap()
        {
            this.Id(x => x.Id);
            this.Map(x => x.Descricao);
            // The Utilizar flags are declared not null, so each one must hold a value when saved.
            this.Map(x => x.UtilizarVenda).Not.Nullable();
            this.Map(x => x.UtilizarCompra).Not.Nullable();
            this.Map(x => x.UtilizarNFe).Not.Nullable();
            // The CFOP columns are split by entry or exit and by scope, and any of them may be
            // left null.
            this.Map(x => x.CFOPEntradaEstadual).Nullable();
            this.Map(x => x.CFOPEntradaInterestadual).Nullable();
            this.Map(x => x.CFOPEntradaExterior).Nullable();
            this.Map(x => x.CFOPSaidaEstadual).Nullable();
            this.Map(x => x.CFOPSaidaInterestadual).Nullable();
            this.Map(x => x.CFOPSaidaExterior).Nullable();

            this.Table("tipo_de_movimentacao");
        }
    }
}
