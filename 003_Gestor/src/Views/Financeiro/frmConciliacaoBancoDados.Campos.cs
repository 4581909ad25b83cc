namespace Gestor.Views.Financeiro
{
    // Os controles que o InitializeComponent do designer cria e as partes da tela usam.
    partial class frmConciliacaoBancoDados
    {
        private DevExpress.XtraBars.BarButtonItem bbiBanco1;
        private DevExpress.XtraBars.BarButtonItem bbiBanco2;
        private DevExpress.XtraBars.BarButtonItem bbiDados1;
        private DevExpress.XtraBars.BarButtonItem bbiDados2;
        private DevExpress.XtraBars.BarButtonItem bbiMenu1;
        private DevExpress.XtraBars.BarButtonItem bbiMenu2;
        private DevExpress.XtraEditors.SimpleButton btnAcao1;
        private DevExpress.XtraEditors.SimpleButton btnAcao2;
        private DevExpress.XtraEditors.SimpleButton btnAcao3;
        private DevExpress.XtraEditors.SimpleButton btnAcao4;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraGrid.Columns.GridColumn colBanco1;
        private DevExpress.XtraGrid.Columns.GridColumn colBanco2;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoData;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoEdicao;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoGrupo;
        private DevExpress.XtraGrid.Columns.GridColumn colDados1;
        private DevExpress.XtraGrid.Columns.GridColumn colDados2;
        private DevExpress.XtraGrid.Columns.GridColumn colDados3;
        private DevExpress.XtraGrid.Columns.GridColumn colDados4;
        private DevExpress.XtraGrid.Columns.GridColumn colDadosData;
        private DevExpress.XtraGrid.GridControl gdcBanco;
        private DevExpress.XtraGrid.GridControl gdcDados;
        private DevExpress.XtraGrid.Views.Grid.GridView grvBanco;
        private System.Windows.Forms.Panel pnlBanco;
        private DevExpress.XtraBars.PopupMenu popupBanco;
        private DevExpress.XtraBars.PopupMenu popupBotao;
        private DevExpress.XtraBars.PopupMenu popupDados;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTexto;
    }
}
