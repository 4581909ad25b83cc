/*
 * Referenced document types, numbered 1 to 4 in declaration order.
 */
namespace Gestor.Enums
{
    public enum TipoDocumentoNotaFiscalDocRefEnum
    {
        NFe = 1,
        CTe = 2,
        NF = 3,
        NFProdutor = 4
    }
}
