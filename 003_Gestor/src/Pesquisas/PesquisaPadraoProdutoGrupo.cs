/*
 * Preset search configuration for the Estoque ProdutoGrupo model, titled for product groups, with
 * ApenasPesquisar set and Relatorio left empty.
 */
namespace Gestor.Pesquisas
{
    public class PesquisaPadraoProdutoGrupo : Gestor.Models.Core.ConfigPesquisa
    {
        public PesquisaPadraoProdutoGrupo() : base()
        {
            this.Titulo = "Pesquisa de Grupo do Produto";
            this.Tipo = typeof(Models.Estoque.ProdutoGrupo);
            this.ApenasPesquisar = true;
            this.Relatorio = "";
        }
    }
}
