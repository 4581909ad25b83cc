/*
 * Three members numbered 0 to 2 by position; Aberto is the default and Iniciado is 2.
 */
namespace Gestor.Enums
{
    public enum StatusMesaEnum
    {
        Aberto,
        Fechado,
        Iniciado
    }
}
