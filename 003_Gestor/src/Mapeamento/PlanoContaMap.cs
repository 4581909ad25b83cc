/*
 * Maps PlanoConta onto table planoconta through FluentNHibernate.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class PlanoContaMap : ClassMap<PlanoConta>
    {
        public PlanoContaMap()
        {
            Id(x => x.Id);
            Map(x => x.Descricao);
            // Self-reference: each row may point to a parent row of this same table.
            References(x => x.PlanoContaPai);
            Map(x => x.Conta);
            Table("planoconta");
        }
    }
}
