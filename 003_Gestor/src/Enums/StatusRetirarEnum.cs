/*
 * Six members numbered 0 to 5; EmAberto (0) and Aberto (2) are separate values.
 */
namespace Gestor.Enums
{
    public enum StatusRetirarEnum
    {
        EmAberto,
        Processado,
        Aberto,
        Aguardando,
        Emitido,
        ParcialFinalizado
    }
}
