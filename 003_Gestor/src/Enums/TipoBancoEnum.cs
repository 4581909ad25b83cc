/*
 * Three members numbered 0 to 2 by position; SQLServer is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum TipoBancoEnum
    {
        SQLServer,
        MySQL,
        SQLite
    }
}
