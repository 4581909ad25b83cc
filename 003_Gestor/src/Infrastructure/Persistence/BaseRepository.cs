/*
 * Generic CRUD base that runs Dapper queries on the connection and transaction of the current
 * DbContextFactory context, with subclasses supplying the table name and the insert and update
 * statements. Insert, Update and Delete consult AuditPolicy.Current. For audited tables they pass
 * the operation, id and before/after objects to AuditWriter.Current, and the before object is read
 * from the database only when the policy asks for a snapshot.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Dapper;
using Gestor.Abstractions;

namespace Gestor.Infrastructure.Persistence
{
    public abstract class BaseRepository<T> : IRepository<T> where T : class, new()
    {
        protected abstract string TableName { get; }
        protected virtual string IdColumn { get { return "id"; } }

        /// <summary>
        /// Read on every access, so each query uses whatever context is current at that moment.
        /// </summary>
        protected IDbContext Db { get { return DbContextFactory.Current; } }
        protected IDbConnection Connection { get { return Db.Connection; } }
        protected IDbTransaction Transaction { get { return Db.Transaction; } }

        public virtual T GetById(int id)
        {
            var sql = "SELECT * FROM " + TableName + " WHERE " + IdColumn + " = @id";
            return Db.Connection.QuerySingleOrDefault<T>(sql, new { id = id }, transaction: Db.Transaction);
        }

        public virtual IEnumerable<T> List(string whereSql = null, object parameters = null)
        {
            var sql = "SELECT * FROM " + TableName;
            // whereSql is appended as written after WHERE, with its values bound from parameters;
            // a null or blank filter returns every row, and ToList reads them all before
            // returning.
            if (!string.IsNullOrWhiteSpace(whereSql)) sql += " WHERE " + whereSql;
            return Db.Connection.Query<T>(sql, parameters, transaction: Db.Transaction).ToList();
        }

        public virtual int Insert(T entity)
        {
            var novoId = InsertCore(entity);
            if (AuditPolicy.Current.IsEnabled(TableName))
            {
                // An insert is recorded with no before object and with the id returned by
                // InsertCore.
                AuditWriter.Current.Write(AuditOp.Insert, TableName, novoId, null, entity);
            }
            return novoId;
        }

        public virtual bool Update(T entity)
        {
            var needsSnapshot = AuditPolicy.Current.IsEnabled(TableName);
            object antes = null;
            // needsSnapshot holds the IsEnabled result; the earlier row is loaded only if the
            // policy also wants a snapshot, and it is read before UpdateCore so it still holds the
            // old values.
            if (needsSnapshot && AuditPolicy.Current.NeedsSnapshot(TableName))
            {
                antes = GetById((int)GetEntityId(entity));
            }
            var ok = UpdateCore(entity);
            if (ok && needsSnapshot)
            {
                AuditWriter.Current.Write(AuditOp.Update, TableName, GetEntityId(entity), antes, entity);
            }
            return ok;
        }

        public virtual bool Delete(int id)
        {
            var needsSnapshot = AuditPolicy.Current.IsEnabled(TableName);
            object antes = null;
            if (needsSnapshot && AuditPolicy.Current.NeedsSnapshot(TableName))
            {
                antes = GetById(id);
            }
            var sql = "DELETE FROM " + TableName + " WHERE " + IdColumn + " = @id";
            // True when at least one row was removed; deleting a missing id returns false and
            // writes no audit entry.
            var ok = Db.Connection.Execute(sql, new { id = id }, transaction: Db.Transaction) > 0;
            if (ok && needsSnapshot)
            {
                AuditWriter.Current.Write(AuditOp.Delete, TableName, id, antes, null);
            }
            return ok;
        }

        public virtual int Count(string whereSql = null, object parameters = null)
        {
            var sql = "SELECT COUNT(1) FROM " + TableName;
            if (!string.IsNullOrWhiteSpace(whereSql)) sql += " WHERE " + whereSql;
            return Db.Connection.ExecuteScalar<int>(sql, parameters, transaction: Db.Transaction);
        }

        protected abstract int InsertCore(T entity);

        protected abstract bool UpdateCore(T entity);

        /// <summary>
        /// Reads the public property named "id" by reflection, whatever IdColumn says, and throws
        /// if T has no such property.
        /// </summary>
        protected virtual long GetEntityId(T entity)
        {
            const string propName = "id";
            if (_propIdCache == null)
            {
                _propIdCache = typeof(T).GetProperty(propName);
                if (_propIdCache == null)
                    throw new InvalidOperationException("Entidade " + typeof(T).Name + " n\u00e3o tem propriedade " + propName + " para auditoria.");
            }
            return Convert.ToInt64(_propIdCache.GetValue(entity));
        }

        /// <summary>
        /// Static in a generic class, so one cached PropertyInfo exists per entity type T and is
        /// shared by every repository of that type.
        /// </summary>
        private static PropertyInfo _propIdCache;
    }
}
