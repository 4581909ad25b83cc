/*
 * Holds an extra description text that products can be linked to. It is read with Dapper through
 * the connection of the current NHibernate session and deleted through NHibernate. Listar and
 * carregarPorId run the same query over active rows only, so an inactive record is never returned.
 * ExcluirRegistro counts the ProdutoDescricaoAdicional links to this instance and refuses to
 * delete while any exist; otherwise it deletes through the shared session.
 */
using Dapper;
using Gestor.Interfaces;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NHibernate;

namespace Gestor.Modelos.Estoque
{
    public class DescricaoAdicional : Modelo, IRegistroExclusao
    {
        private string _descricao;

        public DescricaoAdicional()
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
            // Only Id and Descricao are selected, so Ativo on each returned object keeps its
            // default of false.
            string sql = $"SELECT {nameof(Id)}, {nameof(Descricao)} FROM {nameof(DescricaoAdicional)} WHERE {nameof(Ativo)} = 1";
            return dbConnection.Query<DescricaoAdicional>(sql);
        }

        public static DescricaoAdicional carregarPorId(int id)
        {
            System.Data.IDbConnection dbConnection = Gestor.DAL.SessionManager.CurrentSession.Connection;
            string sql = $"SELECT {nameof(Id)}, {nameof(Descricao)} FROM {nameof(DescricaoAdicional)} WHERE {nameof(Ativo)} = 1";
            // Every active row is fetched and the id match is done in memory, so an id that is
            // missing or inactive gives null.
            var resultado = dbConnection.Query<DescricaoAdicional>(sql).Where(x => x.Id == id).FirstOrDefault();

            if (resultado != null)
                return resultado;

            return null;
        }

        public virtual bool ExcluirRegistro()
        {
            // Counts the links whose _descricao member is this instance. For example, three links
            // give 3, and the message below then reports 3 produto(s).
            int quantidadeVinculos = DAL.SessionManager.CurrentSession.CreateCriteria<ProdutoDescricaoAdicional>()
                    .Add(Expression.Eq("_descricao", this))
                    .SetProjection(Projections.Count(Projections.Id())).FutureValue<int>().Value;

            if (quantidadeVinculos > 0)
            {
                throw new Exception($"A descrição está vinculada em {quantidadeVinculos} produto(s) e não pode ser excluída.");
            }

            try
            {
                Modelo.DeleteAll(DAL.SessionManager.CurrentSession);
                Modelo.Delete(DAL.SessionManager.CurrentSession, this);
                DAL.SessionManager.SaveOrUpdate();

                return true;
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        public override string ToString()
        {
            return this._descricao;
        }
    }
}
