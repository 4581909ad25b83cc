/*
 * Three members with explicit integers 0, 1 and 2, so each keeps its number if the members are
 * reordered.
 */
namespace Gestor.Classes
{
    public enum CTeTipoDocumento
    {
        NF = 0,
        NFe = 1,
        Outros = 2
    }
}
