using Gestor.Abstractions;


namespace Gestor.Infrastructure.Persistence
{
    /// <summary>
    /// Ponto central que os repositórios consultam para decidir se auditam uma tabela.
    /// </summary>
    public static class AuditPolicy
    {
        private static IAuditPolicy _current = new DefaultAuditPolicy();

        public static IAuditPolicy Current { get { return _current; } }

        public static void SetCurrent(IAuditPolicy policy)
        {
            // A null policy falls back to the default, so Current is never null for the
            // repositories that read it.
            _current = policy ?? new DefaultAuditPolicy();
        }

        public static void ResetToDefault()
        {
            _current = new DefaultAuditPolicy();
        }
    }
}
