/*
 * Remittance file layout: CNAB240 (1) or CNAB400 (2).
 */
namespace Gestor.Enums
{
    public enum LayoutRemessaEnum
    {
        CNAB240 = 1,
        CNAB400 = 2
    }
}
