/*
 * Four members numbered 0 to 3 by position; Normal is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum CTeFormaEmissaoEnum
    {
        Normal,
        ContingenciaEPEC,
        ContingenciaFSDA,
        SVCSP
    }
}
