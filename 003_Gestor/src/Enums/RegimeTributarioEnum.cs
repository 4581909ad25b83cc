/*
 * Tax regimes numbered 1 to 3; SimplesNacional is 1.
 */
namespace Gestor.Enums
{
    public enum RegimeTributarioEnum
    {
        SimplesNacional = 1,
        SimplesNacionalExcessoSublimite = 2,
        RegimeNormal = 3
    }
}
