using System;
using System.Data;
using MySql.Data.MySqlClient;
using NHibernate;

// Nomes sob os quais os chamadores pedem a sessão NHibernate ou a conexão do banco: todos são a
// sessão compartilhada de SessionFactory (GetSession), uma sessão nova (OpenSession) ou a conexão
// Dapper de Conexao (GetConexao), aos quais repassam.
namespace Gestor
{
    public static class Sessao
    {
        public static ISession Current => SessionFactory.GetSession();
        public static ISession CurrentSession => SessionFactory.GetSession();
        public static ISession getInstance() { return SessionFactory.GetSession(); }
        public static ISession ObterSessaoAtual() { return SessionFactory.GetSession(); }
        public static ISession ObterAtual() { return SessionFactory.GetSession(); }
        public static ISession Obter() { return SessionFactory.GetSession(); }
        public static ISession RetornaSessao() { return SessionFactory.GetSession(); }
        public static ISession OpenSession() { return SessionFactory.OpenSession(); }
        public static ISession FabricarSessao() { return SessionFactory.OpenSession(); }

        public static ITransaction BeginTransaction() { return Current.BeginTransaction(); }
        public static ICriteria CreateCriteria<T>() where T : class { return Current.CreateCriteria<T>(); }
        public static ICriteria CreateCriteria(Type tipo) { return Current.CreateCriteria(tipo); }
        public static IQueryOver<T, T> QueryOver<T>() where T : class { return Current.QueryOver<T>(); }
        public static ISQLQuery CreateSQLQuery(string sql) { return Current.CreateSQLQuery(sql); }
        public static T Get<T>(object id) { return Current.Get<T>(id); }
        public static object Save(object registro) { return Current.Save(registro); }
        public static void SaveOrUpdate(object registro) { Current.SaveOrUpdate(registro); }
        public static void SalvarOuAlterar(object registro) { Current.SaveOrUpdate(registro); }
        public static void Update(object registro) { Current.Update(registro); }
        public static void Delete(object registro) { Current.Delete(registro); }
        public static void Refresh(object registro) { Current.Refresh(registro); }
        public static void Flush() { Current.Flush(); }
        public static void FecharTransacao() { var transacao = Current.GetCurrentTransaction(); if (transacao != null && transacao.IsActive) transacao.Commit(); else Current.Flush(); }
        public static object PersistirObjeto(object registro) { Current.SaveOrUpdate(registro); FecharTransacao(); return registro; }
        public static void Apagar() { Current.Clear(); }
        public static ISession SessaoAtual => SessionFactory.GetSession();
        public static ISession CurrentHibernateSession => SessionFactory.GetSession();
    }

    public static class Geral
    {
        public static ISession Sessao => SessionFactory.GetSession();
    }

    public static class NHibernateSession
    {
        public static ISession GetCurrent() { return SessionFactory.GetSession(); }
        public static ISession GetCurrentSession() { return SessionFactory.GetSession(); }
        public static ISession AbrirSessao() { return SessionFactory.OpenSession(); }
    }

    public static class NH
    {
        public static ISession Sessao => SessionFactory.GetSession();
        public static ISession CriarSessao() { return SessionFactory.OpenSession(); }
    }

    public static partial class UnitOfWork
    {
        public static ISession CurrentSession => SessionFactory.GetSession();
    }

    public static class HibernateSession
    {
        public static ISession Current => SessionFactory.GetSession();
    }

    public static class Dao
    {
        public static ISession Instance => SessionFactory.GetSession();
    }

    public static class Session
    {
        public static ISessionFactory SessionFactory => Gestor.SessionFactory.GetFactory();
        public static System.Data.Common.DbConnection Connection => Gestor.SessionFactory.GetSession().Connection;
        public static ITransaction BeginTransaction() { return Sessao.BeginTransaction(); }
        public static ICriteria CreateCriteria<T>() where T : class { return Sessao.CreateCriteria<T>(); }
        public static IQueryOver<T, T> QueryOver<T>() where T : class { return Sessao.QueryOver<T>(); }
        public static T Get<T>(object id) { return Sessao.Get<T>(id); }
        public static object Save(object registro) { return Sessao.Save(registro); }
        public static void Update(object registro) { Sessao.Update(registro); }
        public static void Delete(object registro) { Sessao.Delete(registro); }
        public static object Merge(object registro) { return Sessao.Current.Merge(registro); }
        public static void Evict(object registro) { Sessao.Current.Evict(registro); }
        public static void Flush() { Sessao.Flush(); }
    }


    /// <summary>
    /// A conexão principal do programa (null enquanto não há).
    /// </summary>
    public static class Conexoes
    {
        public static IDbConnection Conexao => Gestor.Conexao.ConexaoAtual;
    }

    public static class ConexaoDataBase
    {
        public static IDbConnection GetConnection() { return Conexao.GetConexao(); }
    }

    public static class Transacoes
    {
        /// <summary>
        /// Conexão nova e aberta, do chamador.
        /// </summary>
        public static IDbConnection NovaConexao() { return Db.NewConnection(); }
    }

    public static class SessionManager
    {
        public static ISession CurrentSession => SessionFactory.GetSession();
        public static ISession GetCurrentSession() { return SessionFactory.GetSession(); }
        public static ISession GetSession(object origem = null) { return SessionFactory.GetSession(); }
        public static ISession OpenSession() { return SessionFactory.OpenSession(); }
        public static ISession ObterNovaSession() { return SessionFactory.OpenSession(); }
        public static void Current(Action<ISession> acao) { SessionFactory.ExecutarEmTransacao(acao); }
    }

    public static class Persistencia
    {
        public static ISession Sessao => SessionFactory.GetSession();
    }

    public static class PersistenciaNH
    {
        public static ISession RetornarSessao() { return SessionFactory.GetSession(); }
    }

    public partial class DataBase
    {
        public static DataBase Instancia { get; } = new DataBase();
        public ISession SessionAtual => SessionFactory.GetSession();

        /// <summary>
        /// Aplica à sessão os filtros do NHibernate; nenhum mapa define filtro, então não há o que ligar.
        /// </summary>
        public static void Filtrar(ISession sessao) { }
    }

    public static class Sessoes
    {
        public static ISession DaoBase => SessionFactory.GetSession();
    }

    public static class CGlobal
    {
        public static ISession GetCurrentSession() { return SessionFactory.GetSession(); }
    }

    public class SessaoAtual
    {
        public static ISession Instance => SessionFactory.GetSession();
        public static ISession Atual => SessionFactory.GetSession();
        public static ISession RepositorioGenerico() { return SessionFactory.GetSession(); }
        public static IQueryOver<T, T> QueryOver<T>() where T : class { return SessionFactory.GetSession().QueryOver<T>(); }
        public static ICriteria CreateCriteria<T>() where T : class { return SessionFactory.GetSession().CreateCriteria<T>(); }
        public static ICriteria CreateCriteria(Type tipo, string alias) { return SessionFactory.GetSession().CreateCriteria(tipo, alias); }
    }

    public static class NHibernateDAO
    {
        public static ISession GetSession() { return SessionFactory.GetSession(); }
        public static IDbConnection GetConnection() { return SessionFactory.GetSession().Connection; }
    }

    public static class DaoFactory
    {
        public static ISessionFactory SessionFactory => Gestor.SessionFactory.GetFactory();
        public static ISession AbrirSessao() { return Gestor.SessionFactory.OpenSession(); }
        public static MySqlConnection AbrirConexaoFB() { return Gestor.SessionFactory.MysqlConnection(); }
    }

    public static class CDbConnection
    {
        public static IDbConnection GetInstance() { return Conexao.GetConexao(); }
        public static IDbTransaction GetTransaction(IDbConnection conexao) { return conexao.BeginTransaction(); }
    }

    public static class Db
    {
        public static ISession Session => SessionFactory.GetSession();
        public static ISession session => SessionFactory.GetSession();
        public static ISession NHibernateSession => SessionFactory.GetSession();
        public static IDbConnection Connection => Conexao.GetConexao();
        public static string ConnectionString => Conexao.GetCurrentConnectionString();
        public static IDbConnection GetConnection() { return Conexao.GetConexao(); }

        /// <summary>
        /// Conexão nova e aberta, do chamador.
        /// </summary>
        public static IDbConnection NewConnection(string connectionString = null)
        {
            var conexao = new MySqlConnection(connectionString ?? Conexao.GetCurrentConnectionString());
            conexao.Open();
            return conexao;
        }

        /// <summary>Nomes das propriedades de Mesa nos critérios (frmIniciarMesa).</summary>
        public static class Mesa
        {
            public const string Numero = "Numero";
            public const string Status = "Status";
        }
    }

    /// <summary>
    /// A conexão Dapper do programa (Conexao.GetConexao) sob o nome AppBanco.Conexao.
    /// </summary>
    public static class AppBanco
    {
        public static System.Data.IDbConnection Conexao => Gestor.Conexao.GetConexao();
    }
}

namespace Gestor.Modelos
{
    public class NHibernateHelper
    {
        public static NHibernateHelper Instancia { get; } = new NHibernateHelper();
        public static NHibernateHelper Manager => Instancia;
        public static ISessionFactory Fabrica => SessionFactory.GetFactory();
        public static ISession Sessao => SessionFactory.GetSession();
        public static ISession CurrentSession => SessionFactory.GetSession();
        public static ISession GetCurrentSession() { return SessionFactory.GetSession(); }
        public static ISession CarregarSession() { return SessionFactory.GetSession(); }
        public static ISession ObterSessao() { return SessionFactory.GetSession(); }
        public static T Obter<T>(object id) { return ObterSessao().Get<T>(id); }
        public static ISession ConfigurarNHibernate() { return SessionFactory.GetSession(); }
        public static ISession OpenSession() { return SessionFactory.OpenSession(); }
        public static ISession CriarSessao() { return SessionFactory.OpenSession(); }
        public static ISession CreateSession() { return SessionFactory.OpenSession(); }

        public ISession Current => SessionFactory.GetSession();
        public IDbConnection CreateConnectionDapper() { return Gestor.Conexao.GetConexao(); }
        public void CloseConnectionDapper() { Gestor.Conexao.GetConexao().Close(); }
    }

    public static class DAOBase
    {
        public static ISession ObterSessao() { return SessionFactory.GetSession(); }
        public static T Obter<T>(object id) { return ObterSessao().Get<T>(id); }
    }

    public static class SessionUtil
    {
        /// <summary>Sessão nova, do chamador (a transação da compra não usa a sessão compartilhada).</summary>
        public static ISession GetNewSessionStateless() { return SessionFactory.OpenSession(); }
    }
}

namespace Gestor.Modelos
{
    public static class GestorSession
    {
        public static ISession CriarSession() { return Gestor.SessionFactory.OpenSession(); }
    }
}
