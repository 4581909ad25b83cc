/*
 * Enumerates Single, Double and Triple as 1, 2 and 3, so 0 names no member.
 */
namespace Gestor.MultiCalendario
{
    public enum MultiDateEditOptions
    {
        Single = 1,
        Double = 2,
        Triple = 3
    }
}
