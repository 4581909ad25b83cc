/*
 * Preset search configuration for the Estoque ProdutoSubgrupo model, titled for product subgroups,
 * with ApenasPesquisar set and Relatorio left empty.
 */
namespace Gestor.Pesquisas
{
    public class PesquisaPadraoProdutoSubgrupo : Gestor.Models.Core.ConfigPesquisa
    {
        public PesquisaPadraoProdutoSubgrupo() : base()
        {
            this.Titulo = "Pesquisa de Subgrupo do Produto";
            this.Tipo = typeof(Models.Estoque.ProdutoSubgrupo);
            this.ApenasPesquisar = true;
            this.Relatorio = "";
        }
    }
}
