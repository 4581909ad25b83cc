/*
 * Holds one product's data for the native export. Each instance creates its own sector object in
 * the constructor, and callers fill in the remaining fields.
 */
using Cybevia.CargaBalanca.Interop.Enums;

namespace Cybevia.CargaBalanca.Interop
{
    public class BalancaProduto : IBalancaProduto
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public int ModeloEtiqueta { get; set; }
        public ISetorBalanca Setor { get; private set; }
        public int Tecla { get; set; }
        public int Teclado { get; set; }
        public TipoBalancaEnum Tipo { get; set; }
        public int Validade { get; set; }
        public decimal ValorVenda { get; set; }
        public string CodigoOriginal { get; set; }
        public decimal Tara { get; set; }
        public string Unidade { get; set; }

        public BalancaProduto()
        {
            // Setor has a private setter, so this object is the only sector; GerarArquivos reads
            // Setor.Codigo without a null check.
            Setor = new SetorBalanca();
        }
    }
}
