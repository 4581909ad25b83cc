/*
 * Three members with explicit values 0 to 2; Aberto is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum StatusReparcelamentoRenegociacaoEnum
    {
        Aberto = 0,
        Confirmado = 1,
        Finalizado = 2
    }
}
