/*
 * Preset search titled for Fornecedor over Pessoa records. It shares that type with the Cliente
 * and Funcionario presets, and only Titulo differs among them.
 */
namespace Gestor.Pesquisas
{
    public class PesquisaPadraoFornecedor : Gestor.Models.Core.ConfigPesquisa
    {
        public PesquisaPadraoFornecedor() : base()
        {
            this.Titulo = "Pesquisa de Fornecedor";
            this.Tipo = typeof(Models.Pessoas.Pessoa);
            this.ApenasPesquisar = true;
            this.Relatorio = "";
        }
    }
}
