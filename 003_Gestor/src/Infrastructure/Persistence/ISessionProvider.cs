using NHibernate;

namespace Gestor.Infrastructure.Persistence
{
    public interface ISessionProvider
    {
        ISession GetSession();
        ISession OpenSession();                // abre sessão manual
        /// <summary>
        /// Reports and logs get their own sessions, apart from GetSession.
        /// </summary>
        ISession GetSessionRelatorios();       // sessão dedicada a relatórios
        IStatelessSession GetSessionLog();     // sessão stateless de log
    }
}
