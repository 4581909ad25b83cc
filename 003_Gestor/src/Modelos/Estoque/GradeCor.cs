/*
 * Color option of a product grade, listed from its active rows with Dapper over the current
 * NHibernate session's connection.
 */
using Dapper;
using System.Collections.Generic;
using System.Data;

namespace Gestor.Modelos.Estoque
{
    public class GradeCor : Modelo
    {
        private string _descricao;

        public GradeCor()
        {
        }

        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        public virtual bool Ativo { get; set; }

        public static System.Collections.IEnumerable Listar(string filtro = "")
        {
            System.Data.IDbConnection dbConnection = Gestor.DAL.SessionManager.CurrentSession.Connection;
            // Only Descricao is selected, so Id and Ativo on each returned object stay at their
            // default values.
            string sql = $"SELECT {nameof(Descricao)} FROM {nameof(GradeCor)} WHERE {nameof(Ativo)} = 1";
            return dbConnection.Query<GradeCor>(sql);
        }
    }
}
