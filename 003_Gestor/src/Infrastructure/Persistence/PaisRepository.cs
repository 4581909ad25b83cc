/*
 * Sends every Pais repository call to one of two IPaisRepository implementations, chosen per call
 * by the feature flag named in FlagDapper. Inner reads FeatureFlags.Current on each access, so a
 * flag change takes effect on the next call without rebuilding this object. Two calls in the same
 * operation can therefore reach different backends if the flag flips between them. Each public
 * method forwards its arguments unchanged and returns the inner result. On failure it logs the
 * exception together with those arguments before rethrowing.
 */
using System;
using System.Collections.Generic;
using Gestor.Modelos;
using Gestor.Repositorios;
using Singletons;

namespace Gestor.Infrastructure.Persistence
{
    /// <summary>
    /// Repo de Paises com toggle de implementacao:
    /// - feature flag dapper.pais=true: Dapper
    /// - default: NHibernate
    /// </summary>
    public sealed class PaisRepository : IPaisRepository
    {
        /// <summary>
        /// Flag key read by Inner. When the flag is enabled the Dapper instance is used; otherwise
        /// the NHibernate one is.
        /// </summary>
        public const string FlagDapper = "dapper.pais";

        private readonly IPaisRepository _nhibernate;
        private readonly IPaisRepository _dapper;

        /// <summary>
        /// The default wiring builds both concrete repositories up front, even though each call
        /// uses only one of them.
        /// </summary>
        public PaisRepository(): this(new NHibernatePaisRepository(), new DapperPaisRepository())
        {
        }

        /// <summary>
        /// Neither argument is null-checked. A null one only fails when the flag selects it, as a
        /// NullReferenceException inside the forwarding method, which is logged there.
        /// </summary>
        public PaisRepository(IPaisRepository nhibernate, IPaisRepository dapper)
        {
            _nhibernate = nhibernate;
            _dapper = dapper;
        }

        private IPaisRepository Inner
        {
            get
            {
                try
                {
                    // For example, with dapper.pais enabled, GetById(5) goes to
                    // _dapper.GetById(5); with the flag off or absent, it goes to _nhibernate.
                    return FeatureFlags.Current.IsEnabled(FlagDapper) ? _dapper : _nhibernate;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.Log(ex, this);
                    throw;
                }
            }
        }

        public Pais GetById(int id)
        {
            try
            {
                return Inner.GetById(id);
            }
            catch (Exception ex)
            {
                ExceptionLogger.Log(ex, this, id);
                throw;
            }
        }

        public Pais GetByNome(string nome)
        {
            try
            {
                return Inner.GetByNome(nome);
            }
            catch (Exception ex)
            {
                ExceptionLogger.Log(ex, this, nome);
                throw;
            }
        }

        /// <summary>
        /// Null defaults are passed through as given, so the selected inner repository decides how
        /// a missing filter or missing parameters are treated.
        /// </summary>
        public IEnumerable<Pais> List(string whereSql = null, object parameters = null)
        {
            try
            {
                return Inner.List(whereSql, parameters);
            }
            catch (Exception ex)
            {
                // Both the filter text and the parameter object are logged, so a failing query can
                // be reproduced from the log.
                ExceptionLogger.Log(ex, this, whereSql, parameters);
                throw;
            }
        }

        public int Insert(Pais entity)
        {
            try
            {
                return Inner.Insert(entity);
            }
            catch (Exception ex)
            {
                ExceptionLogger.Log(ex, this, entity);
                throw;
            }
        }

        public bool Update(Pais entity)
        {
            try
            {
                return Inner.Update(entity);
            }
            catch (Exception ex)
            {
                ExceptionLogger.Log(ex, this, entity);
                throw;
            }
        }

        public bool Delete(int id)
        {
            try
            {
                return Inner.Delete(id);
            }
            catch (Exception ex)
            {
                ExceptionLogger.Log(ex, this, id);
                throw;
            }
        }

        public int Count(string whereSql = null, object parameters = null)
        {
            try
            {
                return Inner.Count(whereSql, parameters);
            }
            catch (Exception ex)
            {
                ExceptionLogger.Log(ex, this, whereSql, parameters);
                throw;
            }
        }
    }
}
