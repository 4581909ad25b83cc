/*
 * Tells FluentNHibernate how to persist the payment-method model: Id is the key, and four other
 * properties are mapped.
 */
namespace Gestor.Mapeamento.Mercos {
    using FluentNHibernate.Mapping;
    using Gestor.Modelos.Mercos;


    public class FormaPagamentoMercosMap : ClassMap<FormaPagamentoMercos> {
        public FormaPagamentoMercosMap() {
            // Unlike CondicaoPagamentoMercosMap, this map has no ValorMinimo.
            this.Id(x => x.Id);
            this.Map(x => x.Excluido);
            this.Map(x => x.Nome);
            this.Map(x => x.UltimaAlteracao);
            this.Map(x => x.IdMercos);
        }
    }
}
