/*
 * Maps OrcamentoItemLog onto its table with Fluent NHibernate, storing description, quantity,
 * values, TipoAlteracao and CodigoRegistro as columns and tying each log row to one Orcamento
 * through a many-to-one reference.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class OrcamentoItemLogMap : ClassMap<OrcamentoItemLog>
    {
        public OrcamentoItemLogMap()
        {
            Id(x => x.Id);
            Map(x => x.Descricao);
            Map(x => x.Quantidade);
            Map(x => x.ValorUnitario);
            Map(x => x.ValorTotal);
            Map(x => x.TipoAlteracao);
            Map(x => x.CodigoRegistro);
            References(x => x.Orcamento);
            Table("OrcamentoItemLog");
        }
    }
}
