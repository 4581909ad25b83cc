/*
 * SituacaoConciliacaoEnum numbers five members 1 to 5, which leaves the default value zero without
 * a name.
 */
namespace Gestor.Enums.Situacao
{
    public enum SituacaoConciliacaoEnum
    {
        Aberto = 1,
        Conciliado = 2,
        Cancelado = 3,
        Pendente = 4,
        Processada = 5
    }
}
