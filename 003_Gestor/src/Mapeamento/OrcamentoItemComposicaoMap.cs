/*
 * Maps OrcamentoItemComposicao, linking a budget item to a composition through two many-to-one
 * foreign keys and storing the composition's value.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento {
    public class OrcamentoItemComposicaoMap : ClassMap<OrcamentoItemComposicao> {

        public OrcamentoItemComposicaoMap() {
            Id(x => x.Id);
            References(x => x.Item);
            References(x => x.Composicao);
            Map(x => x.ValorComposicao);

            Table("OrcamentoItemComposicao");
        }
    }
}
