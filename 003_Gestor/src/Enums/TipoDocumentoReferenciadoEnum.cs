/*
 * Eleven members numbered 0 to 10; NFe (0) and NotaFiscalEletronica (8) are distinct values.
 */
namespace Gestor.Enums
{
    public enum TipoDocumentoReferenciadoEnum
    {
        NFe, 
        Produtor, 
        CTe, 
        NF, 
        Cupom,
        CupomFiscalModelo2D,
        NFProdutor,
        NFeImpressa,
        NotaFiscalEletronica,
        NotaFiscalModelo1_1A,
        OutrosDocumentosFiscais 
    }
}
