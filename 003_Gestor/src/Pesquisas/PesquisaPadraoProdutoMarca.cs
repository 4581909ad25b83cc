/*
 * Preset search configuration for the Estoque ProdutoMarca model, titled for product brands, with
 * ApenasPesquisar set and Relatorio left empty.
 */
namespace Gestor.Pesquisas
{
    public class PesquisaPadraoProdutoMarca : Gestor.Models.Core.ConfigPesquisa
    {
        public PesquisaPadraoProdutoMarca() : base()
        {
            this.Titulo = "Pesquisa de Marca do Produto";
            this.Tipo = typeof(Models.Estoque.ProdutoMarca);
            this.ApenasPesquisar = true;
            this.Relatorio = "";
        }
    }
}
