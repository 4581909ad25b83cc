using System;
namespace Gestor.Listagens
{
    partial class frmListaProduto
    {
        private System.ComponentModel.IContainer components = null;

        public frmListaProduto()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        // The search button reloads the list through the base class (CarregarRegistros).
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            AtualizarRegistrosLista();
        }

        private DevExpress.XtraEditors.SimpleButton btnPesquisar;
        private DevExpress.XtraEditors.CheckEdit chkOpcao1;
        private DevExpress.XtraEditors.CheckEdit chkOpcao2;
        private DevExpress.XtraEditors.CheckEdit chkOpcao3;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo01;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo02;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo03;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo04;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo05;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo06;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo07;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo08;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo09;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo10;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo11;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo12;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo13;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo14;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo15;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo16;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo17;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo18;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo19;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo20;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo21;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo22;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo23;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo24;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo25;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo26;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo27;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo28;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo29;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo30;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo31;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo32;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo33;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo34;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo35;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo36;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo37;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo38;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo39;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo40;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo41;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo42;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo43;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo44;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo45;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo46;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo47;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo48;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo49;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo50;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo51;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo52;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo53;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo54;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo55;
        private DevExpress.XtraLayout.LayoutControl lcFiltros;
        private DevExpress.XtraLayout.LayoutControlGroup lcgFiltros;
        private DevExpress.XtraLayout.LayoutControlGroup lcgOpcoes;
        private DevExpress.XtraLayout.LayoutControlGroup lcgRaiz;
        private DevExpress.XtraLayout.LayoutControlItem lciFiltro1;
        private DevExpress.XtraLayout.LayoutControlItem lciFiltro2;
        private DevExpress.XtraLayout.LayoutControlItem lciFiltro3;
        private DevExpress.XtraLayout.LayoutControlItem lciFiltro4;
        private DevExpress.XtraLayout.LayoutControlItem lciLista1;
        private DevExpress.XtraLayout.LayoutControlItem lciLista2;
        private DevExpress.XtraLayout.LayoutControlItem lciLista3;
        private DevExpress.XtraLayout.LayoutControlItem lciOpcao1;
        private DevExpress.XtraLayout.LayoutControlItem lciOpcao2;
        private DevExpress.XtraLayout.LayoutControlItem lciOpcao3;
        private DevExpress.XtraLayout.LayoutControlItem lciPesquisar;
        private DevExpress.XtraEditors.LookUpEdit luFiltro1;
        private DevExpress.XtraEditors.LookUpEdit luFiltro2;
        private DevExpress.XtraEditors.LookUpEdit luFiltro3;
        private DevExpress.XtraEditors.TextEdit txtFiltro1;
        private DevExpress.XtraEditors.TextEdit txtFiltro2;
        private DevExpress.XtraEditors.TextEdit txtFiltro3;
        private DevExpress.XtraEditors.TextEdit txtFiltro4;
    }
}
