/*
 * Maps the cash-register movement entity to its table with FluentNHibernate: scalar columns, a
 * many-to-one employee link and three one-to-many collections, each keyed by a column built from
 * the child's Movimento property name plus "_id".
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class PDVMovimentoMap : ClassMap<PDVMovimento>
    {
        public PDVMovimentoMap()
        {
            Id(x => x.Id);
            References(x => x.Funcionario);
            Map(x => x.DataAbertura);
            Map(x => x.HoraAbertura);
            Map(x => x.DataFechamento);
            Map(x => x.HoraFechamento);
            Map(x => x.TotalSuprimento);
            Map(x => x.TotalSangria);
            Map(x => x.TotalEntrada);
            Map(x => x.TotalSaida);
            Map(x => x.Saldo);
            Map(x => x.ValorAbertura);
            Map(x => x.Status);
            Map(x => x.SincronizadoAbertura);
            Map(x => x.SincronizadoFechamento);
            Map(x => x.CodigoRetaguarda);
            // Fetch.Select loads titles with a separate query, and AllDeleteOrphan carries saves
            // and deletes to titles, deleting any title removed from the collection.
            HasMany(x => x.Titulos).KeyColumn(nameof(PDVMovimentoTitulo.Movimento) + "_id").Fetch.Select().Cascade.AllDeleteOrphan();
            // The key column is named after the child's Movimento reference column, so it has to match
            // the column that property's reference maps to.
            HasMany(x => x.Suprimentos).KeyColumn(nameof(PDVSuprimento.Movimento) + "_id");
            // Unlike Titulos, no cascade is set here for Suprimentos or Sangrias.
            HasMany(x => x.Sangrias).KeyColumn(nameof(PDVSangria.Movimento) + "_id");
        }
    }
}
