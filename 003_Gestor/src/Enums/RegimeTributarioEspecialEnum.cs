/*
 * Special tax regimes numbered 1 to 10, where Nenhum is 1 rather than 0.
 */
namespace Gestor.Enums
{
    public enum RegimeTributarioEspecialEnum
    {
        Nenhum = 1,
        MicroempresaMunicipal = 2,
        Estimativa = 3,
        SociedadeProfissionais = 4,
        Cooperativa = 5,
        MEI = 6,
        MEEPP = 7,
        LucroReal = 8,
        LucroPresumido = 9,
        SimplesNacional = 10
    }
}
