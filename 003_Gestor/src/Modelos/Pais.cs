/*
 * Country record with a name and a code, built on the synchronization model base. ExcluirRegistro
 * deletes the country only when no Correntista and no NotaFiscal refer to it. The two checks run
 * in that order, and each is a counting query on the DAO session. A failed check throws an
 * exception naming the module that still uses the record. The record is deleted and DAO.Flush is
 * called only after both counts are zero.
 */
using NHibernate;
using NHibernate.Criterion;
using System;
using Gestor.Interfaces;

namespace Gestor.Modelos
{
    public class Pais : ModeloSincronizacao, IRegistroExclusao
    {
        public Pais() { }
        public virtual string Nome { get; set; }
        public virtual System.String Codigo { get; set; }

        public override string ToString()
        {
            return this.Nome;
        }

        public virtual Boolean ExcluirRegistro()
        {
            Int32 ret1;
            Int32 ret2;
            Boolean ret;

            try
            {
                ICriteria CorrentistaCriteria = DAO.GetSession().CreateCriteria(typeof(Correntista))
                    .Add(Restrictions.Eq("Pais", this))
                ;

                CorrentistaCriteria.SetProjection(Projections.Count("ID"));
                ret1 = Convert.ToInt32(CorrentistaCriteria.FutureValue<Int32>().Value);

                // Throwing here skips the NotaFiscal query entirely. For example, zero entities
                // and two invoices pass this check, then fail at the second one with the 'Nota
                // Fiscal' message.
                if (ret1 > 0) throw new Exception("Opp! Este registro esta sendo usado no modulo 'Entidade'. Exclusão cancelada.");

                ICriteria NotaFiscalCriteria = DAO.GetSession().CreateCriteria(typeof(NotaFiscal))
                    .Add(Restrictions.Eq("Pais", this))
                ;

                NotaFiscalCriteria.SetProjection(Projections.Count("ID"));
                ret2 = Convert.ToInt32(NotaFiscalCriteria.FutureValue<Int32>().Value);

                if (ret2 > 0) throw new Exception("Opp! Este registro esta sendo usado no modulo 'Nota Fiscal'. Exclusão cancelada.");

                // This runs only when ret1 and ret2 are both zero. Any exception on the way is
                // rethrown, so the method never returns false.
                DAO.GetSession().Delete(this);
                DAO.Flush();
                ret = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }
    }

}
