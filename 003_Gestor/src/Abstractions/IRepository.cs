/*
 * Generic data-access contract for classes with a parameterless constructor: fetch by int id, list
 * or count with an optional where-clause string and parameter object, insert, update and delete.
 */
using System.Collections.Generic;

namespace Gestor.Abstractions
{
    public interface IRepository<T> where T : class, new()
    {
        T GetById(int id);
        IEnumerable<T> List(string whereSql = null, object parameters = null);
        int Insert(T entity);
        bool Update(T entity);
        bool Delete(int id);
        int Count(string whereSql = null, object parameters = null);
    }
}
