/*
 * Five members with explicit values 0 to 4; Outro is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum ProvedorEmailEnum
    {
        Outro = 0,
        GMail = 1,
        Cybevia = 2,
        Outlook = 3,
        PadraoOrganizacao = 4
    }
}
