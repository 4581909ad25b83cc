using NHibernate;

// Nomes sob os quais as entidades de Gestor.Modelos pedem a sessão e a transação: todos são a
// sessão compartilhada de SessionFactory (GetSession), à qual repassam.
namespace Gestor
{
    /// <summary>
    /// A sessão compartilhada do programa: Commit grava nela o que está pendente.
    /// </summary>
    public class TransacaoDb
    {
        public ISession Session => SessionFactory.GetSession();

        public void Commit(ISession sessao = null)
        {
            sessao = sessao ?? Session;
            if (sessao.Transaction != null && sessao.Transaction.IsActive) sessao.Transaction.Commit();
            else sessao.Flush();
        }
    }

    public class BaseDAO : TransacaoDb
    {
        public ISession RetornarSession() { return Session; }
        public ITransaction IniciarTransacao(ISession sessao) { return sessao.BeginTransaction(); }
        public void Commit(ITransaction transacao) { transacao.Commit(); }
        public bool FinalizarCommit(ITransaction transacao) { return transacao.WasCommitted; }
        public void RollBack(ITransaction transacao) { transacao.Rollback(); }
        public void ExcluirRegistro(ISession sessao, object registro) { sessao.Delete(registro); }

        public System.Data.IDbCommand CriarComando(ISession sessao)
        {
            var comando = sessao.Connection.CreateCommand();
            sessao.GetCurrentTransaction()?.Enlist(comando);
            return comando;
        }
    }

    public static partial class Util
    {
        public static string NomeBancoDeDados() { return SessionFactory.BancoDados; }
        public static TransacaoDb CriarTransacao => new TransacaoDb();
    }

    public static class DAO
    {
        public static ISession GetSession() { return SessionFactory.GetSession(); }
        public static void Flush() { SessionFactory.GetSession().Flush(); }
        public static System.Data.IDbConnection GetConnection() { return SessionFactory.GetSession().Connection; }
    }

    public static class Persistence
    {
        public static ISession Session => SessionFactory.GetSession();
        public static void Commit() { new TransacaoDb().Commit(); }
    }

    public static class ContextoBD
    {
        public static ISession Atual => SessionFactory.GetSession();
    }

    public static class Fabrica
    {
        public static ICriteria CriarConsulta<T>() where T : class { return SessionFactory.GetSession().CreateCriteria<T>(); }
    }
}

namespace Gestor.DAL
{
    public static class SessionManager
    {
        public static ISession CurrentSession => Gestor.SessionManager.CurrentSession;
        public static void SaveOrUpdate(object registro) { CurrentSession.SaveOrUpdate(registro); }
        public static void SaveOrUpdate() { CurrentSession.Flush(); }
    }
}
