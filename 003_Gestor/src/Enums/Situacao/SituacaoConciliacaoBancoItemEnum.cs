/*
 * SituacaoConciliacaoBancoItemEnum numbers five members 1 to 5, so zero, the default, matches none
 * of them.
 */
namespace Gestor.Enums.Situacao
{
    public enum SituacaoConciliacaoBancoItemEnum
    {
        Conciliado = 1,
        NaoConciliado = 2,
        Duplicado = 3,
        Normal = 4,
        Pendente = 5
    }
}
