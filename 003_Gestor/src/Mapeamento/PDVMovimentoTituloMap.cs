/*
 * Maps PDVMovimentoTitulo to the table pdv_movimentotitulo through FluentNHibernate, with an Id
 * key, two references and four value columns.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class PDVMovimentoTituloMap : ClassMap<PDVMovimentoTitulo>
    {
        public PDVMovimentoTituloMap()
        {
            Id(x => x.Id);
            // References maps a many-to-one foreign key, so each row points to one Movimento and
            // one Titulo row.
            References(x => x.Movimento);
            References(x => x.Titulo);
            Map(x => x.ValorEntrada);
            Map(x => x.ValorSaida);
            Map(x => x.ValorConferencia);
            Map(x => x.Diferenca);

            Table("pdv_movimentotitulo");
        }
    }
}
