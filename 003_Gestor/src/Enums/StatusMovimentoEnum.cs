/*
 * Four members numbered 0 to 3 by position; Aberto is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum StatusMovimentoEnum
    {
        Aberto,
        Fechado,
        Ativo,
        Inativo
    }
}
