/*
 * XML directory kinds numbered 0 to 8; Autorizados is the default 0.
 */
namespace Gestor.Enums
{
    public enum TipoDiretorioXMLEnum
    {
        Autorizados = 0,
        Cancelados = 1,
        Eventos = 2,
        Docs = 3,
        Autorizadas = 4,
        CANCELADO = 5,
        ENVIADOS = 6,
        Envio = 7,
        Retorno = 8
    }
}
