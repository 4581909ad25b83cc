/*
 * NF-e purpose values, numbered 1 to 6 in declaration order.
 */
namespace Gestor.Enums
{
    public enum FinalidadeNFeEnum
    {
        Normal = 1,
        Complementar = 2,
        Ajuste = 3,
        Devolucao = 4,
        _1_NFe_Normal = 5,
        finalidade_consumidor_final = 6
    }
}
