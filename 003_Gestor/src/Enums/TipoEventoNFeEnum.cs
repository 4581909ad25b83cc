/*
 * NF-e event kinds; Autorizacao jumps to 99 and GENERICO_CCE to 100.
 */
namespace Gestor.Enums
{
    public enum TipoEventoNFeEnum
    {
        CartaCorrecao = 1,
        Cancelamento = 2,
        Substituicao = 3,
        Epec = 4,
        Autorizacao = 99,
        GENERICO_CCE = 100
    }
}
