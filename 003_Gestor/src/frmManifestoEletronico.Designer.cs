// Designer part: the controls the form's code uses, created, placed and wired.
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
        private DevExpress.XtraGrid.GridControl gridSeguro;
        private DevExpress.XtraGrid.GridControl gridContratante;
        private DevExpress.XtraGrid.GridControl gridCarregamento;
        private DevExpress.XtraGrid.GridControl gridCiot;
        private DevExpress.XtraEditors.SimpleButton btnIncluirChave;
        private DevExpress.XtraEditors.SimpleButton btnIncluirDescarregamento;
        private DevExpress.XtraEditors.SimpleButton btnIncluirNotas;
        private DevExpress.XtraEditors.SimpleButton btnImportarXml;
        private DevExpress.XtraEditors.SimpleButton btnAverbacao;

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
            this.gridSeguro = new DevExpress.XtraGrid.GridControl();
            this.gridContratante = new DevExpress.XtraGrid.GridControl();
            this.gridCarregamento = new DevExpress.XtraGrid.GridControl();
            this.gridCiot = new DevExpress.XtraGrid.GridControl();
            this.btnIncluirChave = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirDescarregamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirNotas = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportarXml = new DevExpress.XtraEditors.SimpleButton();
            this.btnAverbacao = new DevExpress.XtraEditors.SimpleButton();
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
            this.gridSeguro.MainView = this.gridViewSeguro;
            this.gridViewSeguro.GridControl = this.gridSeguro;
            this.gridViewSeguro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleSeguroKeyDown);
            this.gridViewSeguro.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.GridViewValidateRow);
            this.gridSeguro.Location = new System.Drawing.Point(12, 140);
            this.gridSeguro.Name = "gridSeguro";
            this.gridSeguro.Size = new System.Drawing.Size(600, 120);
            this.Controls.Add(this.gridSeguro);
            this.gridContratante.MainView = this.gridViewContratante;
            this.gridViewContratante.GridControl = this.gridContratante;
            this.gridViewContratante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleContratanteKeyDown);
            this.gridContratante.Location = new System.Drawing.Point(12, 268);
            this.gridContratante.Name = "gridContratante";
            this.gridContratante.Size = new System.Drawing.Size(600, 120);
            this.Controls.Add(this.gridContratante);
            this.gridCarregamento.MainView = this.gridViewCarregamento;
            this.gridViewCarregamento.GridControl = this.gridCarregamento;
            this.gridViewCarregamento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleCarregamentoKeyDown);
            this.gridCarregamento.Location = new System.Drawing.Point(12, 396);
            this.gridCarregamento.Name = "gridCarregamento";
            this.gridCarregamento.Size = new System.Drawing.Size(600, 120);
            this.Controls.Add(this.gridCarregamento);
            this.gridCiot.MainView = this.gridViewCiot;
            this.gridViewCiot.GridControl = this.gridCiot;
            this.gridViewCiot.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleCiotKeyDown);
            this.gridCiot.Location = new System.Drawing.Point(12, 524);
            this.gridCiot.Name = "gridCiot";
            this.gridCiot.Size = new System.Drawing.Size(600, 120);
            this.Controls.Add(this.gridCiot);
            this.btnIncluirChave.Location = new System.Drawing.Point(12, 652);
            this.btnIncluirChave.Name = "btnIncluirChave";
            this.btnIncluirChave.Size = new System.Drawing.Size(250, 22);
            this.btnIncluirChave.Text = "Incluir por Chave";
            this.btnIncluirChave.Click += new System.EventHandler(this.IncluirDocumentoPorChave);
            this.Controls.Add(this.btnIncluirChave);
            this.btnIncluirDescarregamento.Location = new System.Drawing.Point(12, 680);
            this.btnIncluirDescarregamento.Name = "btnIncluirDescarregamento";
            this.btnIncluirDescarregamento.Size = new System.Drawing.Size(250, 22);
            this.btnIncluirDescarregamento.Text = "Incluir Descarregamento";
            this.btnIncluirDescarregamento.Click += new System.EventHandler(this.IncluirDocumentoDescarregamento);
            this.Controls.Add(this.btnIncluirDescarregamento);
            this.btnIncluirNotas.Location = new System.Drawing.Point(12, 708);
            this.btnIncluirNotas.Name = "btnIncluirNotas";
            this.btnIncluirNotas.Size = new System.Drawing.Size(250, 22);
            this.btnIncluirNotas.Text = "Incluir Notas Fiscais";
            this.btnIncluirNotas.Click += new System.EventHandler(this.IncluirNotasFiscais);
            this.Controls.Add(this.btnIncluirNotas);
            this.btnImportarXml.Location = new System.Drawing.Point(12, 736);
            this.btnImportarXml.Name = "btnImportarXml";
            this.btnImportarXml.Size = new System.Drawing.Size(250, 22);
            this.btnImportarXml.Text = "Importar XML";
            this.btnImportarXml.Click += new System.EventHandler(this.ImportarChavesArquivo);
            this.Controls.Add(this.btnImportarXml);
            this.btnAverbacao.Location = new System.Drawing.Point(12, 764);
            this.btnAverbacao.Name = "btnAverbacao";
            this.btnAverbacao.Size = new System.Drawing.Size(250, 22);
            this.btnAverbacao.Text = "Averbação";
            this.btnAverbacao.Click += new System.EventHandler(this.ShowAverbacao);
            this.Controls.Add(this.btnAverbacao);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 700);
            this.Name = "frmManifestoEletronico";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
