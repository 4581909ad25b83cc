/*
 * Maps the stock-movement invoice entity to the "movimentacaoestoquefatura" table through
 * FluentNHibernate, with Id as the key and each scalar property as a column.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class MovimentacaoEstoqueFaturaMap : ClassMap<MovimentacaoEstoqueFatura>
    {
        public MovimentacaoEstoqueFaturaMap()
        {
            Id(x => x.Id);
            Map(x => x.Sequencia);
            Map(x => x.Valor);
            Map(x => x.Vencimento);
            Map(x => x.QtdParcelas);
            Map(x => x.IdentificaValor);
            Map(x => x.IntervaloDias);
            Map(x => x.NumeroParcela);
            // Titulo and MovimentacaoEstoque are many-to-one links to other mapped entities.
            References(x => x.Titulo);
            References(x => x.MovimentacaoEstoque);
            Table("movimentacaoestoquefatura");
        }
    }
}
