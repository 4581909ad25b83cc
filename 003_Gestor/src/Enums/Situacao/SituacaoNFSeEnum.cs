/*
 * SituacaoNFSeEnum numbers nine members 1 to 9, and near-identical names such as Autorizado (2)
 * and Autorizada (5) hold different values.
 */
namespace Gestor.Enums.Situacao
{
    public enum SituacaoNFSeEnum
    {
        Aberto = 1,
        Autorizado = 2,
        Processando = 3,
        Cancelado = 4,
        Autorizada = 5,
        Cancelacao = 6,
        Cancelada = 7,
        Digitacao = 8,
        Erro = 9
    }
}
