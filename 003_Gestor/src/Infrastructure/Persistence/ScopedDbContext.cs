/*
 * Wraps a caller-supplied IDbConnection as an IDbContext and manages one transaction at a time on
 * it. The connection is fixed at construction and is never opened, closed or disposed here; its
 * lifetime belongs to the caller. BeginTransaction sets _tx, and Commit or Rollback end and clear
 * it. Dispose rolls back any transaction still open, so a using block left without Commit undoes
 * its work. Failures in the public members are logged and rethrown.
 */
using System;
using System.Data;
using Gestor.Abstractions;
using Singletons;

namespace Gestor.Infrastructure.Persistence
{
    /// <summary>
    /// IDbContext usado em transicao NHibernate -> Dapper. Envolve um IDbConnection
    /// ja aberto e controla a transacao sobre ele para os repositorios Dapper.
    /// </summary>
    public sealed class ScopedDbContext : IDbContext, IDisposable
    {
        /// <summary>
        /// Fixed for the whole life of this object. Dispose leaves it untouched.
        /// </summary>
        private readonly IDbConnection _conn;
        private IDbTransaction _tx;

        public ScopedDbContext(IDbConnection conn)
        {
            // Rejecting null here means Connection and BeginTransaction never work on a null
            // connection.
            if (conn == null) throw new ArgumentNullException("conn");
            _conn = conn;
        }

        public IDbConnection Connection
        {
            get
            {
                try
                {
                    return _conn;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.Log(ex, this);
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
                if (_tx != null)
                {
                    throw new InvalidOperationException("Transacao ja em curso.");
                }
                // The constructor does not open the connection, so it must already be open when
                // BeginTransaction is called.
                _tx = _conn.BeginTransaction();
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
                // The finally clears _tx even if Commit throws, so the context can start a new
                // transaction afterwards.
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
                // As in Commit, the transaction is disposed and cleared whether or not Rollback
                // succeeds.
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

        /// <summary>
        /// Can be called more than once: after the first call _tx is null and nothing happens.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (_tx != null)
                {
                    // Each step swallows its own exception, so a failing rollback still lets the
                    // transaction be disposed and cleared, and Dispose does not throw for either
                    // step.
                    try { _tx.Rollback(); } catch { }
                    try { _tx.Dispose(); } catch { }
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
