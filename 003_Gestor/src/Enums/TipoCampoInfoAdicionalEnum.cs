/*
 * Data type of an additional info field, numbered 1 to 4.
 */
namespace Gestor.Enums
{
    public enum TipoCampoInfoAdicionalEnum
    {
        Texto = 1,
        Logico = 2,
        Inteiro = 3,
        Decimal = 4
    }
}
