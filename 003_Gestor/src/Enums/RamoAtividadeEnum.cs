/*
 * Two members: Geral is 0 and the default, and Restaurante is 1.
 */
namespace Gestor.Enums
{
    public enum RamoAtividadeEnum
    {
        Geral,
        Restaurante
    }
}
