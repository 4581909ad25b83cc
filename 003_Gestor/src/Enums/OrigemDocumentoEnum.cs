/*
 * Two members: Gestor is 0 and the default, and PDV is 1.
 */
namespace Gestor.Enums
{
    public enum OrigemDocumentoEnum
    {
        Gestor,
        PDV
    }
}
