/*
 * Deletes this breed record only when no Animal refers to it. NHibernate criteria count the Animal
 * rows whose Raca is this instance, and a nonzero count raises an exception naming the animal
 * registry module. Otherwise the instance is deleted through the DAO session, DAO.Flush is called
 * and the method returns true.
 */
using System;
using FluentNHibernate.Mapping;
using NHibernate.Criterion;
using NHibernate;
using Gestor.Interfaces;

namespace Gestor.Modelos
{
    public class AnimalRaca : Modelo, IRegistroExclusao
    {
        public AnimalRaca() { }

        public virtual string Descricao { get; set; }

        public virtual Boolean ExcluirRegistro()
        {
            Int32 ret1;
            Boolean ret;

            try
            {
                ICriteria AnimalCriteria = DAO.GetSession().CreateCriteria(typeof(Animal))
                    .Add(Restrictions.Eq("Raca", this))
                ;

                AnimalCriteria.SetProjection(Projections.Count("ID"));
                // The count is projected over ID and read through FutureValue. For example, three
                // animals of this breed give ret1 = 3, so the method throws and nothing is
                // deleted.
                ret1 = Convert.ToInt32(AnimalCriteria.FutureValue<Int32>().Value);

                if (ret1 > 0) throw new Exception("Opp! Este registro esta sendo usado no modulo 'Cadastro de Animais'. Exclusão cancelada.");

                // This is reached only when the count is zero. Any failure here propagates as an
                // exception, so the method never returns false.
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
