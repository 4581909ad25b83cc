/*
 * Carries a document count and their summed decimal value as one result.
 */
namespace Gestor.Classes.Boleto
{
    public class DadosBaixaResult
    {
        public int TotalDocumentos { get; set; }

        public decimal ValorDocumentos { get; set; }
    }
}
