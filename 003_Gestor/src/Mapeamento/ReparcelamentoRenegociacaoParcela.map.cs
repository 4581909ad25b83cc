/*
 * Maps ReparcelamentoRenegociacaoParcela to its table with Fluent NHibernate: the id, due date,
 * sequence and informed and paid values become columns. Funcionario, Receber,
 * ReparcelamentoRenegociacao and Titulo become many-to-one references.
 */
using FluentNHibernate.Mapping;
using Gestor.Mapeamento;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ReparcelamentoRenegociacaoParcelaMap : ClassMap<ReparcelamentoRenegociacaoParcela>
    {
        public ReparcelamentoRenegociacaoParcelaMap()
        {
            Id(x => x.Id);
            Map(x => x.DataVencimento);
            Map(x => x.Sequencia);
            Map(x => x.ValorInformado);
            Map(x => x.ValorPago);
            References(x => x.Funcionario);
            References(x => x.Receber);
            References(x => x.ReparcelamentoRenegociacao);
            References(x => x.Titulo);

            Table("ReparcelamentoRenegociacaoParcela");
            // With DynamicUpdate, NHibernate's UPDATE statements set only the columns that
            // changed.
            DynamicUpdate();
        }
    }
}
