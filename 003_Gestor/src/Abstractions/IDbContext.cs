/*
 * Exposes one connection and its current transaction, with calls to begin, commit or roll back
 * that transaction.
 */
using System.Data;

namespace Gestor.Abstractions
{
    public interface IDbContext
    {
        IDbConnection Connection { get; }
        IDbTransaction Transaction { get; }

        void BeginTransaction();
        void Commit();
        void Rollback();
    }
}
