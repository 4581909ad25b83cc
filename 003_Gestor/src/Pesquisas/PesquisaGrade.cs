using System;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Padrao;

namespace Gestor.Pesquisas
{
    /// <summary>
    /// Pesquisa que só mostra a grade dos registros da tabela, que a janela de cadastro inclui e edita (padrão de
    /// frmPesquisarNFe): base das pesquisas que a janela principal abre.
    /// </summary>
    public class PesquisaGrade : JanelaPesquisa
    {
        private GridControl grdDados;
        private GridView gvDados;

        protected PesquisaGrade(string titulo)
        {
            InitializeComponent(titulo);
        }

        protected PesquisaGrade(string titulo, Type tpJanela, string nomeTabela, object[] parametrosCadastro, string nomeLayout)
            : base(tpJanela, nomeTabela, parametrosCadastro)
        {
            InitializeComponent(titulo);
            Grid = grdDados;
            if (!string.IsNullOrEmpty(nomeLayout))
                NomeLayout = nomeLayout;
        }

        private void InitializeComponent(string titulo)
        {
            this.grdDados = new GridControl();
            this.gvDados = new GridView(this.grdDados);
            this.grdDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDados.MainView = this.gvDados;
            this.grdDados.Name = "grdDados";
            this.gvDados.Name = "gvDados";
            this.Controls.Add(this.grdDados);
            this.Name = GetType().Name;
            this.Text = titulo;
            this.Load += (sender, e) => InicializarPesquisa();
        }
    }
}
