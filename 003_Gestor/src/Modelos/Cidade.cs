/*
 * Cidade is an NHibernate-mapped city record with a name, IBGE code, state abbreviation and
 * selection flag, and it reads and deletes through the static banco property, which asks
 * SessionFactory for a session on every access. Lookup by state and name runs a criteria query.
 * Deletion first counts references from clients, company configuration, quotes, invoices and
 * neighbourhoods, and stops with ChaveEstrangeiraException at the first nonzero count. Only when
 * all counts are zero does it delete and commit. ListaUF holds 27 state abbreviations.
 */
using NHibernate;
using NHibernate.Criterion;
using System;

namespace Gestor.Modelos
{
    public class Cidade : ModeloSincronizacao, Interfaces.IRegistroExclusao, Interfaces.ISelecaoRegistro
    {
        public Cidade()
		{
		}

        public virtual string Nome { get; set; }
        public virtual string CodigoIbge { get; set; }
        public virtual string UF { get; set; }
        public virtual bool Selecionado { get; set; }

        /// <summary>
        /// Sessão do programa em que a cidade consulta e exclui.
        /// </summary>
        private static ISession banco => SessionFactory.GetSession();

        public override string ToString()
        {
            return Nome.RetiraPrimeiroEspaco();
        }

        /// <summary>
        /// Matches state and name exactly and returns null when no row matches, while UniqueResult
        /// throws if more than one city shares the pair; CacheMode.Refresh makes the loaded row
        /// overwrite any second-level cache entry.
        /// </summary>
        public static Cidade CarregarPorDescricao(string UF, string descricao)
        {
            return banco.CreateCriteria<Cidade>()
                .Add(Restrictions.Eq(nameof(UF), UF))
                .Add(Restrictions.Eq(nameof(Nome), descricao))
                .SetCacheMode(CacheMode.Refresh).UniqueResult<Cidade>();
        }

		public static string[] ListaUF = new string[] { "AC", "AL", "AP", "AM", "BA", "CE", "DF", "ES", "GO", "MA", "MT", "MS", "MG", "PA", "PB", "PR", "PE", "PI", "RJ", "RN", "RS", "RO", "RR", "SC", "SP", "SE", "TO"};

		/// <summary>
		/// Never returns false: either every reference check passes and the row is deleted and
		/// committed, giving true, or an exception propagates to the caller.
		/// </summary>
		public virtual bool ExcluirRegistro()
        {
            int existemClientes = 0;
            int existemOrcamentos = 0;
            int existemNotasFiscais = 0;
            int existemBairros = 0;
            bool retornar = false;
            try
            {
                // Each future is resolved through Value before the next query is built, so the
                // counts run one at a time and later checks are skipped once one fails;
                // nameof(Cidade) yields the property name "Cidade" on the referencing entity.
                var qclientes = banco.CreateCriteria<Correntista>().Add(Restrictions.Eq(nameof(Cidade), this))
                    .SetProjection(Projections.Count(Projections.Id())).FutureValue<int>();
                existemClientes = qclientes.Value;
                if (existemClientes > 0)
                    throw new Excecoes.ChaveEstrangeiraException($"Existem {existemClientes} clientes(s) com esta cidade , exclusão cancelada!");
                var qconfig = banco.CreateCriteria<Configuracao>().Add(Restrictions.Eq(nameof(Cidade), this))
                  .SetProjection(Projections.Count(Projections.Id())).FutureValue<int>();
                if (qconfig.Value > 0)
                    throw new Excecoes.ChaveEstrangeiraException($"Esta Cidade esta em uso na configuração da empresa, exclusão cancelada!");
                // Quotes and invoices point to the city through a property written as the literal
                // "CidadeDestino", not through nameof.
                var qorcamento = banco.CreateCriteria<Orcamento>().Add(Restrictions.Eq("CidadeDestino", this)).SetProjection(
                    Projections.Count(Projections.Id())).FutureValue<int>();
                existemOrcamentos = qorcamento.Value;
                if (existemOrcamentos > 0)
                    throw new Excecoes.ChaveEstrangeiraException($"Existem" +
                        $" {existemOrcamentos} orçamento(s) com esta cidade como destinatária , exclusão cancelada!");                
                var qnotas = banco.CreateCriteria<NotaFiscal>()
                    .Add(Restrictions.Eq("CidadeDestino", this)).SetProjection(
                    Projections.Count(Projections.Id())).FutureValue<int>();
                existemNotasFiscais = qnotas.Value;
                if (existemNotasFiscais > 0)
                    throw new Excecoes.ChaveEstrangeiraException($"Existem" +
                        $" {existemNotasFiscais} nota(s) fiscal(is) com esta cidade como destinatária , exclusão cancelada!");
                var qbairros = banco.CreateCriteria<Bairro>().Add(Restrictions.Eq(nameof(Cidade), this))
                  .SetProjection(Projections.Count(Projections.Id())).FutureValue<int>();
                existemBairros = qbairros.Value;
                if (existemBairros > 0)
                    throw new Excecoes.ChaveEstrangeiraException($"Existem" +
                        $" {existemBairros} bairro(s) com esta cidade como destinatária , registro não pode ser excluído!");
                // Delete and commit come after every check, so a city still in use is never
                // removed.
                banco.Delete(this);
                Util.CriarTransacao.Commit(banco);                
                retornar = true;
            }
            catch (Exception erro)
            {
                throw erro;
            }
            return retornar;
        }
    }
}
