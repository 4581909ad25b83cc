/*
 * SituacaoTransferenciaEnum numbers six members 1 to 6, which leaves zero, the default, without a
 * name.
 */
namespace Gestor.Enums.Situacao
{
    public enum SituacaoTransferenciaEnum
    {
        Aberto = 1,
        Confirmado = 2,
        Baixada = 3,
        Pendente = 4,
        TransferenciaEstornada = 5,
        TransferenciaLancada = 6
    }
}
