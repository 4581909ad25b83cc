/*
 * Preset search over Financeiro Movimento records. Unlike the other Pesquisa presets, it names a
 * report in Relatorio, TermoPagtoFinan, instead of leaving it empty.
 */
namespace Gestor.Pesquisas
{
    public class PesquisaPadraoMovimento : Gestor.Models.Core.ConfigPesquisa
    {
        public PesquisaPadraoMovimento() : base()
        {
            this.Titulo = "Pesquisa de Movimento";
            this.Tipo = typeof(Models.Financeiro.Movimento);
            this.ApenasPesquisar = true;
            this.Relatorio = "TermoPagtoFinan";
        }
    }
}
