/*
 * Pairs a product model with a nullable local product id.
 */
using Newtonsoft.Json;

namespace Gestor.Modelos.Mercos
{
    public class IntegracaoProdutoMercos
    {
        public IntegracaoProdutoMercos() { }

        public ProdutoMercos ProdutoMercos { get; set; }
        public int? ProdutoCybeviaId { get; set; }
    }
}
