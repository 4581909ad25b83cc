using NHibernate;

namespace Gestor
{
    /// <summary>
    /// Repositório NHibernate dos modelos: a sessão atual do Gestor (SessionFactory).
    /// </summary>
    public static class Interop
    {
        public static void CommitChangesNH() { new TransacaoDb().Commit(); }

        public class Repositorio
        {
            public static Repositorio Current { get; } = new Repositorio();
            public ISession GetRepositorioAsync() { return SessionFactory.GetSession(); }
            public RepositorioSync<T> GetRepositorioSync<T>() { return new RepositorioSync<T>(); }
        }

        public class RepositorioSync<T>
        {
            public ISession GetSession() { return SessionFactory.GetSession(); }
            public void ExecuteDelete(T registro) { GetSession().Delete(registro); }
        }
    }
}

namespace Gestor.Helpers
{
    /// <summary>Texto de exibição dos registros persistidos.</summary>
    public static class PersistenciaHelper
    {
        public static string ToString(Modelos.Tributo tributo) { return tributo.Descricao; }
    }
}
