/*
 * Lets code written against IDbConnection run on the connection of the current NHibernate session,
 * while keeping its own transaction handle. Connection is looked up again from
 * Configuracao.GetSession on every read. BeginTransaction opens a transaction on that connection
 * and stores it in _tx until Commit or Rollback ends and clears it. Callers must begin before they
 * commit or roll back, and they cannot nest transactions. Failures in the properties and methods
 * are logged through ExceptionLogger and then rethrown unchanged.
 */
using System;
using System.Data;
using Gestor.Abstractions;
using Gestor.Repositorios;
using Singletons;

namespace Gestor.Infrastructure.Persistence
{
    /// <summary>
    /// IDbContext exposto pelo NHibernate (legacy). Acessa a ISession atual e seu
    /// IDbConnection real via Session.Connection (NH5+) / ISessionImpl.Connection.
    /// Use enquanto a transicao Dapper nao estiver completa.
    /// </summary>
    public sealed class NHibernateBackedDbContext : IDbContext
    {
        /// <summary>
        /// Holds the open transaction. Null means no transaction is open, and BeginTransaction,
        /// Commit and Rollback all test for that.
        /// </summary>
        private IDbTransaction _tx;

        public NHibernateBackedDbContext()
        {
        }

        /// <summary>
        /// Not cached, so each read follows whichever session Configuracao.GetSession returns at
        /// that moment.
        /// </summary>
        public IDbConnection Connection
        {
            get
            {
                try
                {
                    // Session.Connection (NH 5+) devolve a ADO.NET conexao em uso,
                    // tipada como IDbConnection. Evita acoplar a NHibernate.Engine.
                    var session = Configuracao.GetSession();
                    return session.Connection;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.Log(ex, this);
                    // A bare throw rethrows the same exception with its original stack trace after
                    // logging it.
                    throw;
                }
            }
        }

        public IDbTransaction Transaction
        {
            get
            {
                try
                {
                    return _tx;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.Log(ex, this);
                    throw;
                }
            }
        }

        public void BeginTransaction()
        {
            try
            {
                // Allows only one transaction at a time. A second BeginTransaction throws (and is
                // logged) instead of overwriting and losing the open one.
                if (_tx != null)
                {
                    throw new InvalidOperationException("Transacao ja em curso.");
                }
                // Binds to the connection returned at this moment. If the session changes later,
                // Transaction still refers to this transaction.
                _tx = Connection.BeginTransaction();
            }
            catch (Exception ex)
            {
                ExceptionLogger.Log(ex, this);
                throw;
            }
        }

        public void Commit()
        {
            try
            {
                if (_tx == null)
                {
                    throw new InvalidOperationException("Nenhuma transacao aberta.");
                }
                // The finally runs even when Commit throws, so _tx is always disposed and cleared
                // and a new BeginTransaction is allowed. The commit error still reaches the outer
                // catch.
                try
                {
                    _tx.Commit();
                }
                finally
                {
                    _tx.Dispose();
                    _tx = null;
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.Log(ex, this);
                throw;
            }
        }

        public void Rollback()
        {
            try
            {
                if (_tx == null)
                {
                    throw new InvalidOperationException("Nenhuma transacao aberta.");
                }
                // Same pattern as Commit: the transaction is released and cleared whether or not
                // Rollback succeeds.
                try
                {
                    _tx.Rollback();
                }
                finally
                {
                    _tx.Dispose();
                    _tx = null;
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.Log(ex, this);
                throw;
            }
        }
    }
}
