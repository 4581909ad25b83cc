using Gestor.Abstractions;

namespace Gestor.Infrastructure.Persistence
{
    /// <summary>
    /// Contexto de banco dos repositórios Dapper: por padrão o da sessão NHibernate em uso.
    /// </summary>
    public static class DbContextFactory
    {
        private static readonly IDbContext _current = new NHibernateBackedDbContext();

        public static IDbContext Current { get { return _current; } }
    }
}

namespace Gestor
{
    public static partial class UnitOfWork
    {
        public static Abstractions.IDbContext Current { get { return Infrastructure.Persistence.DbContextFactory.Current; } }
    }
}
