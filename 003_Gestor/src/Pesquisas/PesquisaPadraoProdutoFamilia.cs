/*
 * Preset search configuration for the Estoque Familia model, titled for product families, with
 * ApenasPesquisar set and Relatorio left empty.
 */
namespace Gestor.Pesquisas
{
    public class PesquisaPadraoProdutoFamilia : Gestor.Models.Core.ConfigPesquisa
    {
        public PesquisaPadraoProdutoFamilia() : base()
        {
            this.Titulo = "Pesquisa de Familia do Produto";
            this.Tipo = typeof(Models.Estoque.Familia);
            this.ApenasPesquisar = true;
            this.Relatorio = "";
        }
    }
}
