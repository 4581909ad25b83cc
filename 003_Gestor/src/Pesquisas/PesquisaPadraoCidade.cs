/*
 * Preset search configuration for the Cidade model, with ApenasPesquisar set and Relatorio left as
 * an empty string.
 */
namespace Gestor.Pesquisas
{
    public class PesquisaPadraoCidade : Gestor.Models.Core.ConfigPesquisa
    {
        public PesquisaPadraoCidade() : base()
        {
            this.Titulo = "Pesquisa de Cidade";
            this.Tipo = typeof(Models.Cadastros.Cidade);
            this.ApenasPesquisar = true;
            this.Relatorio = "";
        }
    }
}
