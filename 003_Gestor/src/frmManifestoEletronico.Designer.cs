// Designer part the first commit lacks: the controls the form's code uses, created, placed and wired.
namespace Gestor
{
    partial class frmManifestoEletronico
    {
        private System.ComponentModel.IContainer components;

        public frmManifestoEletronico()
        {
            InitializeComponent();
        }

        private DevExpress.XtraGrid.Views.Grid.GridView paymentInfoGridView;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSeguro;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewContratante;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCarregamento;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCiot;
        private DevExpress.XtraGrid.GridControl gridControl;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraEditors.LookUpEdit lookUpCidadeCarregamento;
        private DevExpress.XtraEditors.LookUpEdit lookUpCidadeDescarregamento;
        private DevExpress.XtraEditors.TextEdit txtBusca;

        private DevExpress.XtraGrid.Views.Grid.GridView gridManifestos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridDocumentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridNotas;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.paymentInfoGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridViewSeguro = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridViewContratante = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridViewCarregamento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridViewCiot = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lookUpCidadeCarregamento = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpCidadeDescarregamento = new DevExpress.XtraEditors.LookUpEdit();
            this.txtBusca = new DevExpress.XtraEditors.TextEdit();
            this.gridManifestos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridDocumentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridNotas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.gridControl.MainView = this.gridDocumentos;
            this.gridControl.Location = new System.Drawing.Point(12, 28);
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.gridControl);
            this.lookUpCidadeCarregamento.Location = new System.Drawing.Point(12, 56);
            this.lookUpCidadeCarregamento.Name = "lookUpCidadeCarregamento";
            this.lookUpCidadeCarregamento.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.lookUpCidadeCarregamento);
            this.lookUpCidadeDescarregamento.Location = new System.Drawing.Point(12, 84);
            this.lookUpCidadeDescarregamento.Name = "lookUpCidadeDescarregamento";
            this.lookUpCidadeDescarregamento.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.lookUpCidadeDescarregamento);
            this.txtBusca.Location = new System.Drawing.Point(12, 112);
            this.txtBusca.Name = "txtBusca";
            this.txtBusca.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.txtBusca);
            this.ClientSize = new System.Drawing.Size(640, 200);
            this.Name = "frmManifestoEletronico";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
