/*
 * Answers two yes-or-no questions about auditing, each keyed by table name.
 */
namespace Gestor.Abstractions
{
    public interface IAuditPolicy
    {
        bool IsEnabled(string tabela);
        bool NeedsSnapshot(string tabela);
    }
}
