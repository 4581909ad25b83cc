/*
 * Distinguishes the two cash-register movement kinds, with fixed integer values.
 */
namespace BrilaDex.Modelos
{
    public enum TipoSangriaSuprimentoBaseEnum
    {
        Sangria = 0,
        Suprimento = 1
    }
}
