using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gestor
{
    partial class frmAgendamento
    {
        private IContainer components = null;

        public frmAgendamento()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        // InitializeComponent wires these; nothing says what they do, so they are empty.
        private void frmAgendamento_Load(object sender, EventArgs e) { }
        private void txtBusca_Enter(object sender, EventArgs e) { }
        private void txtBusca_Leave(object sender, EventArgs e) { }
        private void chkOpcao_CheckedChanged(object sender, EventArgs e) { }
        private void lkpTitular_EditValueChanged(object sender, EventArgs e) { }

        private BindingSource bsCidade;
        private BindingSource bsCorrentista;
        private BindingSource bsTitular;
        private SimpleButton btnOpcao1;
        private SimpleButton btnOpcao2;
        private CheckEdit chkOpcao;
        private GridColumn colCorrentista;
        private GridColumn colResponsavel;
        private GridColumn colTitular;
        private DateEdit dteData;
        private GroupControl grpDetalhes;
        private GroupControl grpPrincipal;
        private System.Windows.Forms.Label lblAviso;
        private System.Windows.Forms.Label lblBusca;
        private System.Windows.Forms.Label lblCampo1;
        private System.Windows.Forms.Label lblCampo2;
        private System.Windows.Forms.Label lblCampo3;
        private System.Windows.Forms.Label lblCampo4;
        private System.Windows.Forms.Label lblCampo5;
        private System.Windows.Forms.Label lblCampo6;
        private System.Windows.Forms.Label lblCampo7;
        private System.Windows.Forms.Label lblCidade;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.Label lblCorrentista;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblObservacao;
        private System.Windows.Forms.Label lblReferencia;
        private System.Windows.Forms.Label lblResponsavel;
        private System.Windows.Forms.Label lblTitular;
        private System.Windows.Forms.Label lblTitulo;
        private GridLookUpEdit lkpCidade;
        private GridView lkpCidadeView;
        private GridLookUpEdit lkpCorrentista;
        private GridView lkpCorrentistaView;
        private GridLookUpEdit lkpResponsavel;
        private GridView lkpResponsavelView;
        private GridLookUpEdit lkpTitular;
        private GridView lkpTitularView;
        private MemoEdit memComplemento;
        private MemoEdit memObservacao;
        private ButtonEdit txtBusca;
        private TextEdit txtCampo1;
        private TextEdit txtCampo2;
        private TextEdit txtCampo3;
        private TextEdit txtCampo4;
        private TextEdit txtCampo5;
        private TextEdit txtCampo6;
        private TextEdit txtCampo7;
        private TextEdit txtCodigo;
        private TextEdit txtReferencia;
    }
}
