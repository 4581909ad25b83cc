// Designer fields: the controls InitializeComponent builds.
namespace Gestor
{
    partial class frmGerarParcelamento
    {
        private System.Windows.Forms.Label lblCorrentista;
        private DevExpress.XtraGrid.Columns.GridColumn correntistaColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn correntistaColumn2;
        private System.Windows.Forms.Label lblValorInicial;
        private System.Windows.Forms.Label lblValorParcela;
        private DevExpress.XtraGrid.Columns.GridColumn simulacaoColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn simulacaoColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn simulacaoColumn3;
        private System.Windows.Forms.Label lblInfo;
        private DevExpress.XtraEditors.TextEdit parcelasEdit;
        private System.Windows.Forms.Label lblDataPrimeiraParcela;
        private System.Windows.Forms.Label lblTipoPagamento;
        private DevExpress.XtraTab.XtraTabPage tabParcelamento;
        private DevExpress.XtraTab.XtraTabPage tabLancamento;
        private System.Windows.Forms.Label lblConta;
        private DevExpress.XtraGrid.Columns.GridColumn accountColumn;
        private System.Windows.Forms.Label lblCentroCusto;
        private DevExpress.XtraGrid.Columns.GridColumn costCenterColumn;
        private System.Windows.Forms.Label lblPlanoConta;
        private DevExpress.XtraGrid.Columns.GridColumn chartOfAccountColumn;
        private System.Windows.Forms.Label lblTitulo;
    }
}
