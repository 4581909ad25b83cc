/*
 * Models a neighbourhood with a delivery fee, a state and a city, and lets it delete itself only
 * when nothing refers to it. ExcluirRegistro counts the Orcamento rows and then the Correntista
 * rows that point to this Bairro, using NHibernate row-count queries. On the first count that is
 * not zero it throws a SystemException that includes the count. If both counts are zero it deletes
 * the record and commits.
 */
using NHibernate.Criterion;
using System;
using Gestor.Interfaces;

namespace Gestor.Modelos
{
    public class Bairro : Modelo, IRegistroExclusao
    {
        public Bairro(): base() { }
        public virtual string Nome {set; get;}
        public virtual decimal TaxaEntrega { get; set; }
        public virtual bool Inativo { get; set; }
        public virtual string UF { get; set; }
        public virtual Cidade Cidade { get; set; }

        public override string ToString()
        {
            return Nome;
        }
        public virtual bool ExcluirRegistro() 
        {            
            try 
            {
                // Projections.RowCount turns the query into a single count of Orcamento rows whose
                // Bairro is this one; for example, a count of 3 gives a message ending in "(3)".
                int count = new TransacaoDb().Session.CreateCriteria<Orcamento>()
                    .Add(Restrictions.Eq("Bairro", this))
                    .SetProjection(Projections.RowCount())
                    .FutureValue<int>()
                    .Value;

                if (count > 0)
	            {                    
                    throw new SystemException("Bairro pertence a uma ou mais orçamentos! ("+count.ToString()+")");
	            }

                int count2 = new TransacaoDb().Session.CreateCriteria<Correntista>()
                    .Add(Restrictions.Eq("Bairro", this))
                    .SetProjection(Projections.RowCount())
                    .FutureValue<int>()
                    .Value;

                if (count2 > 0)
                {
                    throw new SystemException("Bairro pertence a um ou mais clientes! (" + count2.ToString() + ")");
                }

                // This is reached only when both counts are zero, so a neighbourhood still used by
                // an orçamento or a client is never deleted here.
                new TransacaoDb().Session.Delete(this);
                new TransacaoDb().Commit();

                return true;
            } catch(Exception ex)
            {
                throw ex;
            }
        }
    }
}
