/*
 * Maps the Movimento entity to the database with FluentNHibernate: its key, its plain columns, two
 * many-to-one links that load at once, and a one-to-many collection of MovimentoTitulo.
 */
namespace Gestor.Mapeamento
{
    using FluentNHibernate.Mapping;
    using Gestor.Modelos;

    public class MovimentoMap : ClassMap<Movimento>
    {
        public MovimentoMap()
        {
            this.Id(c => c.Id);
            this.Map(c => c.DataAbertura);
            this.Map(c => c.HoraAbertura);
            this.Map(c => c.ValorAbertura);
            this.Map(c => c.DataFechamento);
            this.Map(c => c.HoraFechamento);
            this.Map(c => c.Status);
            this.Map(c => c.CodigoRetaguarda);
            this.Map(c => c.TotalEntrada);
            this.Map(c => c.TotalSaida);
            this.Map(c => c.Saldo);
            this.Map(c => c.SaldoFisico);
            this.Map(c => c.SequenciaSincronizacao);
            // Not.LazyLoad makes NHibernate load the Correntista and the ContaCorrente together
            // with the movement, instead of through a proxy.
            this.References<Correntista>(c => c.Funcionario).Not.LazyLoad();
            this.References<ContaCorrente>(c => c.ContaCorrente).Not.LazyLoad();
            this.HasMany<MovimentoTitulo>(c => c.Titulos);
        }
    }
}
