/*
 * Tells FluentNHibernate how to persist the payment-condition model: Id is the key, and five other
 * properties are mapped.
 */
namespace Gestor.Mapeamento.Mercos {
    using FluentNHibernate.Mapping;
    using Gestor.Modelos.Mercos;


    public class CondicaoPagamentoMercosMap : ClassMap<CondicaoPagamentoMercos> {
        public CondicaoPagamentoMercosMap() {
            // Id is the local key; IdMercos is mapped as an ordinary column.
            this.Id(x => x.Id);
            this.Map(x => x.Excluido);
            this.Map(x => x.Nome);
            this.Map(x => x.UltimaAlteracao);
            this.Map(x => x.ValorMinimo);
            this.Map(x => x.IdMercos);
        }
    }
}
