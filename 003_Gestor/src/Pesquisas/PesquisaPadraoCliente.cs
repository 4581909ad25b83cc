/*
 * Preset search titled for Cliente over Pessoa records. The Fornecedor and Funcionario presets use
 * the same Pessoa type, so only Titulo tells them apart.
 */
namespace Gestor.Pesquisas
{
    public class PesquisaPadraoCliente : Gestor.Models.Core.ConfigPesquisa
    {
        public PesquisaPadraoCliente() : base()
        {
            this.Titulo = "Pesquisa de Cliente";
            this.Tipo = typeof(Models.Pessoas.Pessoa);
            this.ApenasPesquisar = true;
            this.Relatorio = "";
        }
    }
}
