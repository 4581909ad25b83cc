/*
 * Four members numbered 0 to 3 by position; TACAgregado is the default and Nenhum is 3.
 */
namespace Gestor.Enums
{
    public enum CTeTipoProprietario
    {
        TACAgregado,
        TACIndependente,
        Outros,
        Nenhum
    }
}
