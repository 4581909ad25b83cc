using NHibernate;

namespace Gestor
{
    public static class NHibernateDAOHelper
    {
        /// <summary>
        /// A fábrica de sessões do programa (SessionFactory.GetFactory).
        /// </summary>
        public static ISessionFactory GetSessionFactory()
        {
            return SessionFactory.GetFactory();
        }
    }
}
