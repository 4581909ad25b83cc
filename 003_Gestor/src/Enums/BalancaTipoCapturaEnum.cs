/*
 * What a scale reading captures: nothing (0), value (1) or weight (2).
 */
namespace Gestor.Enums
{
    public enum BalancaTipoCapturaEnum
    {
        Nenhum = 0,
        Valor = 1,
        Peso = 2
    }
}
