/*
 * Maps OrcamentoDevolucao onto its table with Fluent NHibernate: DataDevolucao and ValorDevolucao
 * become columns, Orcamento, Funcionario, NotaFiscal and ValeCredito many-to-one references, and
 * Items a one-to-many collection.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class OrcamentoDevolucaoMap : ClassMap<OrcamentoDevolucao>
    {
        public OrcamentoDevolucaoMap()
        {
            Id(x => x.Id);
            Map(x => x.DataDevolucao);
            Map(x => x.ValorDevolucao);
            References(x => x.Orcamento);
            References(x => x.Funcionario);
            References(x => x.NotaFiscal);
            References(x => x.ValeCredito);
            HasMany(x => x.Items);
            Table("OrcamentoDevolucao");
        }
    }
}
