/*
 * Implements the same IPaisRepository contract on the current NHibernate session instead of SQL
 * strings. Each member looks up the session again, and each write is flushed at once so the change
 * reaches the database before the method returns. Raw whereSql filters are not supported here:
 * List and Count throw NotSupportedException when one is given, and otherwise cover the whole
 * table.
 */
using System;
using System.Collections.Generic;
using Gestor.Modelos;
using Gestor.Repositorios;
using NHibernate;
using NHibernate.Criterion;

namespace Gestor.Infrastructure.Persistence
{
    public sealed class NHibernatePaisRepository : IPaisRepository
    {
        /// <summary>
        /// Read again on every access, so the repository holds no session of its own and follows
        /// whichever session NHibernateSession currently exposes.
        /// </summary>
        private ISession Sessao => NHibernateSession.GetCurrent();

        /// <summary>
        /// Returns null when no Pais has this id.
        /// </summary>
        public Pais GetById(int id)
        {
            try { return Sessao.Get<Pais>(id); }
            catch (Exception ex) { throw; }
        }

        public Pais GetByNome(string nome)
        {
            try
            {
                // UniqueResult throws if more than one Pais has exactly this name. SetCacheable
                // lets the query cache answer repeated lookups when that cache is enabled.
                return Sessao.CreateCriteria<Pais>()
                             .Add(Restrictions.Eq("Nome", nome))
                             .SetCacheable(true)
                             .UniqueResult<Pais>();
            }
            catch (Exception ex) { throw; }
        }

        public IEnumerable<Pais> List(string whereSql = null, object parameters = null)
        {
            try
            {
                if (!whereSql.IsNull())
                {
                    // Nada foi instanciado do Dapper ou do NH, só o nome aqui para manter assinatura
                    throw new NotSupportedException("Para LIST com whereSql, use Dapper ou código NH específico.");
                }
                return Sessao.QueryOver<Pais>().List();
            }
            catch (Exception ex) { throw; }
        }

        /// <summary>
        /// Save assigns the identifier to entity. The method returns entity.Id after Flush, not the
        /// object that Save returned.
        /// </summary>
        public int Insert(Pais entity)
        {
            try
            {
                object id = Sessao.Save(entity);
                Sessao.Flush();

                return entity.Id;
            }
            catch (Exception ex) { throw; }
        }

        /// <summary>
        /// Returns true whenever no exception occurs. SaveOrUpdate also inserts an entity that is
        /// still transient.
        /// </summary>
        public bool Update(Pais entity)
        {
            try
            {
                Sessao.SaveOrUpdate(entity);
                Sessao.Flush();

                return true;
            }
            catch (Exception ex) { throw; }
        }

        /// <summary>
        /// Loads the row first, so a missing id gives false instead of an error. This costs one
        /// select before the delete.
        /// </summary>
        public bool Delete(int id)
        {
            Pais entity = null;
            try
            {
                entity = Sessao.Get<Pais>(id);
                if (entity == null) return false;

                Sessao.Delete(entity);
                Sessao.Flush();

                return true;
            }
            catch (Exception ex) { throw; }
        }

        public int Count(string whereSql = null, object parameters = null)
        {
            try
            {
                if (!whereSql.IsNull())
                {
                    // No modo NH puro, restrinja o QueryOver a partir do chamador
                    // ou monte SQL nativo; aqui mantemos a assinatura:
                    throw new NotSupportedException("Para COUNT com whereSql, use JanelaDispositivo.WhereAParir em Dapper ou código NH específico.");
                }

                // Counts every Pais row; parameters is ignored.
                return Sessao.QueryOver<Pais>().RowCount();
            }
            catch (Exception ex) { throw; }
        }
    }
}
