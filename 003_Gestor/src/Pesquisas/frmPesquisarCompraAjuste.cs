using System;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Padrao;

namespace Gestor.Pesquisas
{
    /// <summary>
    /// Pesquisa de compras e ajustes de estoque: a grade dos registros de MovimentacaoEstoque, que frmMovimentacaoEstoque inclui e edita (padrão de
    /// frmPesquisarNFe).
    /// </summary>
    public class frmPesquisarCompraAjuste : JanelaPesquisa
    {
        private GridControl grdDados;
        private GridView gvDados;

        public frmPesquisarCompraAjuste()
        {
            InitializeComponent();
        }

        public frmPesquisarCompraAjuste(Type tpJanela, string nomeTabela, object[] parametrosCadastro = null, string nomeLayout = "")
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
            this.Name = "frmPesquisarCompraAjuste";
            this.Text = "Pesquisa de compras e ajustes de estoque";
            this.Load += (sender, e) => InicializarPesquisa();
        }
    }
}
