/*
 * Preset search titled for Funcionario over Pessoa records. It shares that type with the Cliente
 * and Fornecedor presets, and only Titulo differs among them.
 */
namespace Gestor.Pesquisas
{
    public class PesquisaPadraoFuncionario : Gestor.Models.Core.ConfigPesquisa
    {
        public PesquisaPadraoFuncionario() : base()
        {
            this.Titulo = "Pesquisa de Funcionario";
            this.Tipo = typeof(Models.Pessoas.Pessoa);
            this.ApenasPesquisar = true;
            this.Relatorio = "";
        }
    }
}
