/*
 * Three members numbered 0 to 2; NaoConfigurado is 0, so it is the default.
 */
namespace Gestor.Enums
{
    public enum ModoTrabalhoFiscalEnum
    {
        NaoConfigurado,
        PAFECF,
        NFCE
    }
}
