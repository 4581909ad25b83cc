using NHibernate;

namespace Gestor.Repositorios
{
    /// <summary>
    /// As sessões NHibernate do programa sob o nome que os repositórios usam: repassa a SessionFactory.
    /// </summary>
    public static class Configuracao
    {
        public static ISession GetSession() { return SessionFactory.GetSession(); }
        public static ISession OpenSession() { return SessionFactory.OpenSession(); }
        public static ISession GetSessionRelatorios() { return SessionFactory.GetSessionRelatorios(); }
        public static IStatelessSession GetSessionLog() { return SessionFactory.GetSessionLog(); }
    }
}
