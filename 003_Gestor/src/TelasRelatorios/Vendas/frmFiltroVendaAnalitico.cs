/*
 * Collects filter choices for an analytic sales report and passes them to the base report form.
 * The constructor ties each lookup filter to a model type and a default search type once
 * InitializeComponent has created the controls. The Load handler fills the company and user lists
 * and registers six groupings. GerarRelatorio then hands the period and every filter to the base
 * class before it runs the report.
 */
using Gestor.Controles;
using Gestor.Models.Cadastros;
using Gestor.Models.Financeiro;
using Gestor.Models.Pessoas;
using Gestor.Pesquisas;
using Gestor.TelasRelatorios;
using Gestor.Views.Core;
using System;
using System.Windows.Forms;

namespace Gestor.TelasRelatorios.Vendas
{
    public partial class frmFiltroVendaAnalitico : frmFiltroRelatorio
    {
        #region construtor

        public frmFiltroVendaAnalitico()
        {
            // This must run first, because it creates the filter controls that are configured
            // below; setting them earlier would dereference null fields.
            InitializeComponent();

            fcmSetores.modeloPesquisa = typeof(Pessoa);
            fcmSetores.pesquisaPadrao = typeof(PesquisaPadraoPessoa);
            fcmSetores.campoPesquisa = String.Empty;
            fcmGrupo.modeloPesquisa = typeof(Pessoa);
            fcmGrupo.pesquisaPadrao = typeof(PesquisaPadraoFuncionario);
            fcmGrupo.campoPesquisa = String.Empty;
            fcmCategoria.modeloPesquisa = typeof(Cidade);
            fcmCategoria.pesquisaPadrao = typeof(PesquisaPadraoCidade);
            fcmCategoria.campoPesquisa = String.Empty;
            fcmCategoriaMovimento.modeloPesquisa = typeof(Movimento);
            fcmCategoriaMovimento.pesquisaPadrao = typeof(PesquisaPadraoMovimento);
            fcmCategoriaMovimento.campoPesquisa = String.Empty;
        }
        #endregion

        #region metodos

        /// <summary>
        /// Registers the period, then the seven filters in a fixed sequence, and runs the report
        /// only after that, so every filter is in place before execution.
        /// </summary>
        public override void GerarRelatorio()
        {
            AdicionarPeriodo(filtroPeriodo);
            AdicionarFiltro(cmcEmpresa, "G_Empresas", String.Empty);
            AdicionarFiltroPessoa(fcmSetores);
            AdicionarFiltroFuncionario(fcmGrupo);
            AdicionarFiltro(fcmCategoria, String.Empty, String.Empty);
            AdicionarFiltro(cmcMarca, "G_Peca", String.Empty);
            AdicionarFiltro(cmcUsuario, "G_Usuario", String.Empty);
            AdicionarFiltro(fcmCategoriaMovimento, String.Empty, String.Empty);
            E_ExecutarRelatorio();
        }
        #endregion

        #region eventos
        private void frmFiltroVendaAnalitico_Load(object sender, EventArgs e)
        {
            // The guard skips data loading in the designer, so the loading calls run only at
            // runtime.
            if (!DesignMode)
            {
                CarregarEmpresas(cmcEmpresa);
                CarregarUsuarios(cmcUsuario);
                AdicionarAgrupamento(String.Empty, String.Empty, String.Empty);
                AdicionarAgrupamento(String.Empty, String.Empty, String.Empty);
                AdicionarAgrupamento(String.Empty, String.Empty, String.Empty);
                AdicionarAgrupamento(String.Empty, String.Empty, String.Empty);
                AdicionarAgrupamento(String.Empty, String.Empty, String.Empty);
                AdicionarAgrupamento(String.Empty, String.Empty, String.Empty);
            }
        }
        #endregion

    }
}
