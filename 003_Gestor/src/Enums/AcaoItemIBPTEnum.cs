/*
 * Three members numbered 0 to 2 by position; Permitir is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum AcaoItemIBPTEnum
    {
        Permitir,
        Alertar,
        Bloquear
    }
}
