using System;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Padrao;

namespace Gestor.Pesquisas
{
    /// <summary>
    /// Pesquisa de transferências entre contas: a grade dos registros de TransferenciaConta, que frmTransferenciaConta inclui e edita (padrão de
    /// frmPesquisarNFe).
    /// </summary>
    public class frmPesquisarTransferenciaConta : JanelaPesquisa
    {
        private GridControl grdDados;
        private GridView gvDados;

        public frmPesquisarTransferenciaConta()
        {
            InitializeComponent();
        }

        public frmPesquisarTransferenciaConta(Type tpJanela, string nomeTabela, object[] parametrosCadastro = null, string nomeLayout = "")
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
            this.Name = "frmPesquisarTransferenciaConta";
            this.Text = "Pesquisa de transferências entre contas";
            this.Load += (sender, e) => InicializarPesquisa();
        }
    }
}
