/*
 * Accepts one audit entry: an AuditOp, a table name, a long row id and two untyped objects.
 */
namespace Gestor.Abstractions
{
    public interface IAuditWriter
    {
        void Write(AuditOp op, string tabela, long registroId, object antes, object depois);
    }
}
