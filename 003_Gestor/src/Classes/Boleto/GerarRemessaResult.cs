/*
 * Bundles a generated file's bytes, its path and an account id in one result.
 */
namespace Gestor.Classes.Boleto
{
    public class GerarRemessaResult
    {
        public byte[] ConteudoArquivo { get; set; }

        public string PathArquivo { get; set; }

        public int ContaCorrenteId { get; set; }
    }
}
