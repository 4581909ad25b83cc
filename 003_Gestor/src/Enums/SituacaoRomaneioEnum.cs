/*
 * Two members: Aguardando is 0 and the default, and Finalizado is 1.
 */
namespace Gestor.Enums
{
    public enum SituacaoRomaneioEnum
    {
        Aguardando,
        Finalizado
    }
}
