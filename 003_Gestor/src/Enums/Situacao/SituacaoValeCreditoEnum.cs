/*
 * SituacaoValeCreditoEnum numbers seven members 1 to 7, with Situacao01 and Situacao02 holding the
 * values 6 and 7.
 */
namespace Gestor.Enums.Situacao
{
    public enum SituacaoValeCreditoEnum
    {
        Aberto = 1,
        Disponivel = 2,
        Estornado = 3,
        Utilizado = 4,
        AFaturar = 5,
        Situacao01 = 6,
        Situacao02 = 7
    }
}
