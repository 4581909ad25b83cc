/*
 * Represents a node in a tree of accounts, each with a description, a code in Conta and a parent
 * that may be null. GerarNumeroConta fills an empty Conta by querying NHibernate for the first
 * sibling under a descending order. Roots get the next integer, and children get the parent's
 * code, a separator and a padded sequence. ExcluirRegistro refuses to delete while Receber, Pagar
 * or child PlanoConta rows still point at the account, and only then deletes and flushes. Members
 * log exceptions through ExceptionLogger with the instance and local state, then rethrow.
 */
using System;
using Gestor.Interfaces;
using NHibernate;
using NHibernate.Criterion;
using Singletons;

namespace Gestor.Modelos
{
	public class PlanoConta : Modelo, IRegistroExclusao
	{
		#region Construtores

		public PlanoConta() { }

		#endregion

		public virtual string Descricao { get { 
			try {
				return descricao; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set {
			try {
				descricao = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
		private string descricao;
		public virtual PlanoConta PlanoContaPai { get { 
			try {
				return planoContaPai; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set {
			try {
				planoContaPai = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
		private PlanoConta planoContaPai;

		public virtual string Conta { get { 
			try {
				return conta; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } set {
			try {
				conta = value; } catch (Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; } } }
		private string conta;

		/// <summary>
		/// Yields an empty string instead of null when there is no parent, so callers can compare
		/// or concatenate the result directly.
		/// </summary>
		public virtual string ContaPai { get {
			try {
					return PlanoContaPai == null ? "" : PlanoContaPai.Conta; } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; } } }

		/// <summary>
		/// A Conta equal to the marker string that GerarNumeroConta treats as a root parent gets a
		/// fixed text; every other account is formatted from Descricao and Conta.
		/// </summary>
		public override string ToString()
		{
			try {
				if (Conta == StringTable.GetString(174526))
					return StringTable.GetString(534920);
				return string.Format(StringTable.GetString(243347), Descricao, Conta); } catch (Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; }
		}

        /// <summary>
        /// An existing Conta is left untouched, so calling this on a record that already has a code
        /// never renumbers it.
        /// </summary>
        public virtual void GerarNumeroConta()
        {
			int y = default;
			ISession iSession = default;
			PlanoConta ultimaContaPai = default;
			int novoNumero = default;
			PlanoConta ultimoSubordinado = default;
			string[] digitosConta = default;
			try {
				 if (!string.IsNullOrEmpty(Conta))
					 return;

				 y = IntConstants.GetIndex(277416);

				 iSession = InternalHolder010.OpenSession();

				 // A missing parent and a parent holding the marker code both take the root
				 // branch.
				 if (PlanoContaPai == null || PlanoContaPai.Conta == StringTable.GetString(174526))
				 {
					 // Selecionar a última conta pai
					 ultimaContaPai = iSession.CreateCriteria<PlanoConta>().
						 Add(Restrictions.IsNull(StringTable.GetString(543994))).
						 AddOrder(Order.Desc(StringTable.GetString(35295))).
						 AddOrder(Order.Desc(StringTable.GetString(11224))).
						 SetMaxResults(IntConstants.GetIndex(277420)).
						 UniqueResult<PlanoConta>();

					 // The first root account receives a fixed starting code.
					 if (ultimaContaPai == null) // Não existem contas pai e será criada a que está sendo gerada.
					 {
						 Conta = StringTable.GetString(32100);
						 return;
					 }

					 // Incrementar o número da conta
					 int.TryParse(ultimaContaPai.Conta, out y);
					 // int.TryParse sets y to 0 when the last root's Conta is not a plain integer,
					 // so the new root then gets only the increment.
					 novoNumero = y = y + IntConstants.GetIndex(277424);

					 Conta = novoNumero.ToString();
					 return;
				 }

				 // Selecionar o último subordinado
				 ultimoSubordinado = iSession.CreateCriteria<PlanoConta>().
					 Add(Restrictions.Eq(StringTable.GetString(543994), PlanoContaPai)).
					 AddOrder(Order.Desc(StringTable.GetString(35295))).
					 AddOrder(Order.Desc(StringTable.GetString(11224))).
					 SetMaxResults(IntConstants.GetIndex(277428)).
					 UniqueResult<PlanoConta>();

				 // With no sibling, or with too few segments, y keeps the constant it was given at
				 // the start, and the new child continues from there.
				 if (ultimoSubordinado != null)
				 {
					 // The sibling's code is split on a separator character built from constants,
					 // and a segment counted back from the end is parsed; a non-numeric segment
					 // sets y to 0.
					 var separadores = new char[IntConstants.GetIndex(277432)];
					 separadores[IntConstants.GetIndex(277436)] = (char) IntConstants.GetIndex(277440);
					 digitosConta = ultimoSubordinado.Conta.Split(separadores);

					 if (digitosConta.Length > IntConstants.GetIndex(277444))
						 int.TryParse(digitosConta[digitosConta.Length - IntConstants.GetIndex(277448)], out y);
				 }

				 y += IntConstants.GetIndex(277452);
				 // The sequence is left-padded to a fixed width, then prefixed with the parent's
				 // code and a separator, so every child code extends its parent's code.
				 Conta = y.ToString().PadLeft(IntConstants.GetIndex(277456), (char) IntConstants.GetIndex(277460));
				 Conta = string.Concat(PlanoContaPai.Conta, StringTable.GetString(14485), Conta);

			} catch (Exception ex) { ExceptionLogger.LogMethodError(ex, this, y, iSession, ultimaContaPai, novoNumero, ultimoSubordinado, digitosConta); throw; }
        }

		/// <summary>
		/// Returns true only after three counting queries pass: Receber rows and Pagar rows linked
		/// to this account through the same property, and PlanoConta rows whose parent is this
		/// account. Any count above the limit throws with the count in the message, and then
		/// nothing is deleted.
		/// </summary>
		public virtual bool ExcluirRegistro()
		{
			int totalReceber = default, totalPagar = default, totalFilhos = default;
			bool excluido = default;
			try {
				try {
					var iCriteria = InternalHolder010.OpenSession().CreateCriteria<Receber>().Add(Restrictions.Eq(StringTable.GetString(35362), this));
					var projecoes = new IProjection[IntConstants.GetIndex(277464)];
					projecoes[IntConstants.GetIndex(277468)] = Projections.ProjectionList().Add(Projections.Count(StringTable.GetString(11224)));
					// Reading Value on the future runs the count query at this point, so each
					// check finishes before the next query is built.
					totalReceber = iCriteria.SetProjection(projecoes).FutureValue<int>().Value;
					if (totalReceber > IntConstants.GetIndex(277472))
						throw new Exception(string.Format(StringTable.GetString(544021), totalReceber));

					var iCriteria2 = InternalHolder010.OpenSession().CreateCriteria<Pagar>().Add(Restrictions.Eq(StringTable.GetString(35362), this));
					var projecoes2 = new IProjection[IntConstants.GetIndex(277476)];
					projecoes2[IntConstants.GetIndex(277480)] = Projections.ProjectionList().Add(Projections.Count(StringTable.GetString(11224)));
					totalPagar = iCriteria2.SetProjection(projecoes2).FutureValue<int>().Value;
					if (totalPagar > IntConstants.GetIndex(277484))
						throw new Exception(string.Format(StringTable.GetString(544191), totalPagar));

					var iCriteria3 = InternalHolder010.OpenSession().CreateCriteria<PlanoConta>().Add(Restrictions.Eq(StringTable.GetString(543994), this));
					var projecoes3 = new IProjection[IntConstants.GetIndex(277488)];
					projecoes3[IntConstants.GetIndex(277492)] = Projections.ProjectionList().Add(Projections.Count(StringTable.GetString(11224)));
					totalFilhos = iCriteria3.SetProjection(projecoes3).FutureValue<int>().Value;
					if (totalFilhos > IntConstants.GetIndex(277496))
						throw new Exception(string.Format(StringTable.GetString(544357), totalFilhos));

					// Flush sends the pending delete to the database within this call instead of
					// leaving it queued in the session.
					InternalHolder010.OpenSession().Delete(this);
					InternalHolder010.OpenSession().Flush();
					excluido = IntConstants.GetIndex(277500) != 0;
				}
				catch (Exception e) { throw e; }
				// excluido comes from a constant comparison and is reached only when the delete
				// and flush did not throw.
				return excluido;
			} catch (Exception ex) { ExceptionLogger.LogMethodError(ex, this, totalReceber, totalPagar, totalFilhos, excluido); throw; }
		}
	}
}
