/*
 * Preset search configuration for the Estoque Fabricante model, with ApenasPesquisar set and
 * Relatorio left as an empty string.
 */
namespace Gestor.Pesquisas
{
    public class PesquisaPadraoFabricante : Gestor.Models.Core.ConfigPesquisa
    {
        public PesquisaPadraoFabricante() : base()
        {
            this.Titulo = "Pesquisa de Fabricante";
            this.Tipo = typeof(Models.Estoque.Fabricante);
            this.ApenasPesquisar = true;
            this.Relatorio = "";
        }
    }
}
