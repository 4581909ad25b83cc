/*
 * Four members numbered 0 to 3 by position; NFCe is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum TipoDocumentoFiscalEletronicoEnum
    {
        NFCe,
        NFe,
        CTe,
        MDFe
    }
}
