/*
 * Four members numbered 0 to 3; Nenhum (0) and NaoDefinido (3) are distinct values.
 */
namespace Gestor.Enums
{
    public enum ModeloImpressoraEnum
    {
        Nenhum,
        Elgin,
        Daruma,
        NaoDefinido
    }
}
