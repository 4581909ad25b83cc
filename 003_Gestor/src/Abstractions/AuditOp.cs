/*
 * Lists the three row operations, numbered 0 to 2, that IAuditWriter.Write receives.
 */
namespace Gestor.Abstractions
{
    public enum AuditOp
    {
        Insert = 0,
        Update = 1,
        Delete = 2
    }
}
