/*
 * Selects the fiscal document model issued: NF-e as 0, NFC-e as 1.
 */
namespace Gestor.Enums
{
    public enum TipoDocEmissaoNotaFiscalEnum
    {
        NFe  = 0,
        NFCe = 1
    }
}
