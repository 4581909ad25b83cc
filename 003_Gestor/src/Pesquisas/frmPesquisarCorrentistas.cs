using System;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Padrao;

namespace Gestor.Pesquisas
{
    /// <summary>
    /// Pesquisa de correntistas: a grade dos registros de Correntista, que frmCorrentista inclui e edita (padrão de
    /// frmPesquisarNFe).
    /// </summary>
    public class frmPesquisarCorrentistas : JanelaPesquisa
    {
        private GridControl grdDados;
        private GridView gvDados;

        public frmPesquisarCorrentistas()
        {
            InitializeComponent();
        }

        public frmPesquisarCorrentistas(Type tpJanela, string nomeTabela, object[] parametrosCadastro = null, string nomeLayout = "")
            : base(tpJanela, nomeTabela, parametrosCadastro)
        {
            InitializeComponent();
            Grid = grdDados;
            if (!string.IsNullOrEmpty(nomeLayout))
                NomeLayout = nomeLayout;
        }

        private void InitializeComponent()
        {
            this.grdDados = new GridControl();
            this.gvDados = new GridView(this.grdDados);
            this.grdDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDados.MainView = this.gvDados;
            this.grdDados.Name = "grdDados";
            this.gvDados.Name = "gvDados";
            this.Controls.Add(this.grdDados);
            this.Name = "frmPesquisarCorrentistas";
            this.Text = "Pesquisa de correntistas";
            this.Load += (sender, e) => InicializarPesquisa();
        }
    }
}
