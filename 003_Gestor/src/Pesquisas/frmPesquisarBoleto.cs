using System;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Padrao;

namespace Gestor.Pesquisas
{
    /// <summary>
    /// Pesquisa de boletos: a grade dos registros de Boleto, que frmBoleto inclui e edita (padrão de
    /// frmPesquisarNFe).
    /// </summary>
    public class frmPesquisarBoleto : JanelaPesquisa
    {
        private GridControl grdDados;
        private GridView gvDados;

        public frmPesquisarBoleto()
        {
            InitializeComponent();
        }

        public frmPesquisarBoleto(Type tpJanela, string nomeTabela, object[] parametrosCadastro = null, string nomeLayout = "")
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
            this.Name = "frmPesquisarBoleto";
            this.Text = "Pesquisa de boletos";
            this.Load += (sender, e) => InicializarPesquisa();
        }
    }
}
