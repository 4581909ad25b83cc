/*
 * Email sending setup: Nenhum (0), SMTP (1) or SendGrid (2).
 */
namespace Gestor.Enums
{
    public enum TipoConfiguracaoEmailEnum
    {
        Nenhum = 0,
        SMTP = 1,
        SendGrid = 2
    }
}
