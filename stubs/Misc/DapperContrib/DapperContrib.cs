// Stand-in for the Dapper.Contrib pieces the project uses (Dapper.Contrib itself is not served
// here). Computed sits in namespace Dapper, where the model that uses it looks for it.
using System;

namespace Dapper
{
    /// <summary>Marks a property that is never written by inserts or updates.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ComputedAttribute : Attribute
    {
    }
}

namespace Dapper.Contrib.Extensions
{
    public static class SqlBuilderExtensions
    {
        /// <summary>Builds "SELECT columns FROM table", with " WHERE condition" when a condition
        /// is given; callers append their own filters to it.</summary>
        public static string Build(string tabela, string condicao, string colunas)
        {
            var sql = $"SELECT {colunas} FROM {tabela}";
            if (!string.IsNullOrWhiteSpace(condicao))
                sql += $" WHERE {condicao}";
            return sql;
        }
    }
}
