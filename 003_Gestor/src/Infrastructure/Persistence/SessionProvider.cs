/*
 * Provides NHibernate sessions through the ISessionProvider interface, plus a static holder for
 * the active provider. NHibernateSessionProvider passes each request straight to the matching
 * Configuracao static method, and logs and rethrows any failure. SessionProvider.Current returns
 * the shared provider. It starts as NHibernateSessionProvider, can be replaced with SetCurrent and
 * restored with ResetToDefault. The static field is shared by all callers and is replaced without
 * locking.
 */
using System;
using Gestor.Repositorios;
using Singletons;
using NHibernate;

namespace Gestor.Infrastructure.Persistence
{
    /// <summary>
    /// Provedor de sessao NHibernate. Delega para o Configuracao existente em Gestor/Repositorios.
    /// </summary>
    public sealed class NHibernateSessionProvider : ISessionProvider
    {
        /// <summary>
        /// Returns whatever Configuracao.GetSession gives. This class neither tracks nor disposes
        /// the returned session.
        /// </summary>
        public ISession GetSession()
        {
            try
            {
                return Configuracao.GetSession();
            }
            catch (Exception ex)
            {
                ExceptionLogger.Log(ex, this);
                throw;
            }
        }

        public ISession OpenSession()
        {
            try
            {
                return Configuracao.OpenSession();
            }
            catch (Exception ex)
            {
                ExceptionLogger.Log(ex, this);
                throw;
            }
        }

        public ISession GetSessionRelatorios()
        {
            try
            {
                return Configuracao.GetSessionRelatorios();
            }
            catch (Exception ex)
            {
                ExceptionLogger.Log(ex, this);
                throw;
            }
        }

        /// <summary>
        /// The only member that returns an IStatelessSession instead of an ISession.
        /// </summary>
        public IStatelessSession GetSessionLog()
        {
            try
            {
                return Configuracao.GetSessionLog();
            }
            catch (Exception ex)
            {
                ExceptionLogger.Log(ex, this);
                throw;
            }
        }
    }

    /// <summary>
    /// Surface estatico para os repositorios que ainda usam o padrao Configuracao.X.
    /// </summary>
    public static class SessionProvider
    {
        /// <summary>
        /// Starts with a default instance, and every later assignment also stores a non-null value,
        /// so Current never returns null.
        /// </summary>
        private static ISessionProvider _current = new NHibernateSessionProvider();

        public static ISessionProvider Current
        {
            get
            {
                try
                {
                    return _current;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.Log(ex);
                    throw;
                }
            }
        }

        public static void SetCurrent(ISessionProvider provider)
        {
            try
            {
                // Null falls back to a new default provider instead of being stored, so
                // SetCurrent(null) behaves like ResetToDefault.
                _current = provider ?? new NHibernateSessionProvider();
            }
            catch (Exception ex)
            {
                // The rejected or attempted provider is passed to the logger as context.
                ExceptionLogger.Log(ex, provider);
                throw;
            }
        }

        /// <summary>
        /// Reseta para a implementacao padrao.
        /// </summary>
        public static void ResetToDefault()
        {
            try
            {
                _current = new NHibernateSessionProvider();
            }
            catch (Exception ex)
            {
                ExceptionLogger.Log(ex);
                throw;
            }
        }
    }
}
