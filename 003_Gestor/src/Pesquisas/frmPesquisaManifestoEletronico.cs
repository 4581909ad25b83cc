using System;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Padrao;

namespace Gestor.Pesquisas
{
    /// <summary>
    /// Pesquisa de manifestos eletrônicos (MDF-e): a grade dos registros de ManifestoEletronico, que frmManifestoEletronico inclui e edita (padrão de
    /// frmPesquisarNFe).
    /// </summary>
    public class frmPesquisaManifestoEletronico : JanelaPesquisa
    {
        private GridControl grdDados;
        private GridView gvDados;

        public frmPesquisaManifestoEletronico()
        {
            InitializeComponent();
        }

        public frmPesquisaManifestoEletronico(Type tpJanela, string nomeTabela, object[] parametrosCadastro = null, string nomeLayout = "")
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
            this.Name = "frmPesquisaManifestoEletronico";
            this.Text = "Pesquisa de manifestos eletrônicos (MDF-e)";
            this.Load += (sender, e) => InicializarPesquisa();
        }
    }
}
