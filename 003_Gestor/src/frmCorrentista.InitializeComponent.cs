// Designer part: the controls the form declares, created, placed and wired to its handlers.
namespace Gestor
{
    using DevExpress.XtraEditors;

    partial class frmCorrentista
    {
        private System.ComponentModel.IContainer components;

        public frmCorrentista()
        {
            InitializeComponent();
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVeiculos;
        private CheckedListBoxControl chkGrupo;
        private SimpleButton btnAdicionarVeiculo;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtNome = new TextEdit();
            this.copyEdit = new TextEdit();
            this.cpfEdit = new TextEdit();
            this.rgEdit = new TextEdit();
            this.documentEdit = new TextEdit();
            this.phoneEdit = new TextEdit();
            this.cidadeLookup = new SearchLookUpEdit();
            this.cbTipo = new ComboBoxEdit();
            this.bsCidades = new System.Windows.Forms.BindingSource();
            this.cepEdit = new TextEdit();
            this.bsBairros = new System.Windows.Forms.BindingSource();
            this.gridContas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bairroSource = new System.Windows.Forms.BindingSource();
            this.enderecoEdit = new TextEdit();
            this.numeroEdit = new TextEdit();
            this.maskedRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.celularEdit = new TextEdit();
            this.emailEdit = new TextEdit();
            this.bsVendedores = new System.Windows.Forms.BindingSource();
            this.habilitadoEdit = new TextEdit();
            this.situacaoEdit = new TextEdit();
            this.cbResumoTipo = new ComboBoxEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridViewVeiculos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chkGrupo = new CheckedListBoxControl();
            this.btnAdicionarVeiculo = new SimpleButton();
            this.SuspendLayout();
            this.gridControl.Location = new System.Drawing.Point(12, 460);
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(600, 150);
            this.gridControl.DataSource = this.bsDados;
            this.gridControl.DataMember = "Veiculos";
            this.gridControl.MainView = this.gridViewVeiculos;
            this.gridViewVeiculos.GridControl = this.gridControl;
            this.gridViewVeiculos.DoubleClick += new System.EventHandler(this.OpenVehicleDescription);
            this.Controls.Add(this.gridControl);
            this.txtNome.Location = new System.Drawing.Point(12, 12);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.txtNome);
            this.copyEdit.Location = new System.Drawing.Point(12, 40);
            this.copyEdit.Name = "copyEdit";
            this.copyEdit.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.copyEdit);
            this.cpfEdit.Location = new System.Drawing.Point(12, 68);
            this.cpfEdit.Name = "cpfEdit";
            this.cpfEdit.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.cpfEdit);
            this.rgEdit.Location = new System.Drawing.Point(12, 96);
            this.rgEdit.Name = "rgEdit";
            this.rgEdit.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.rgEdit);
            this.documentEdit.Location = new System.Drawing.Point(12, 124);
            this.documentEdit.Name = "documentEdit";
            this.documentEdit.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.documentEdit);
            this.phoneEdit.Location = new System.Drawing.Point(12, 152);
            this.phoneEdit.Name = "phoneEdit";
            this.phoneEdit.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.phoneEdit);
            this.cidadeLookup.Location = new System.Drawing.Point(12, 180);
            this.cidadeLookup.Name = "cidadeLookup";
            this.cidadeLookup.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.cidadeLookup);
            this.cbTipo.Location = new System.Drawing.Point(12, 208);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.cbTipo);
            this.cepEdit.Location = new System.Drawing.Point(12, 236);
            this.cepEdit.Name = "cepEdit";
            this.cepEdit.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.cepEdit);
            this.enderecoEdit.Location = new System.Drawing.Point(12, 264);
            this.enderecoEdit.Name = "enderecoEdit";
            this.enderecoEdit.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.enderecoEdit);
            this.numeroEdit.Location = new System.Drawing.Point(12, 292);
            this.numeroEdit.Name = "numeroEdit";
            this.numeroEdit.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.numeroEdit);
            this.celularEdit.Location = new System.Drawing.Point(12, 320);
            this.celularEdit.Name = "celularEdit";
            this.celularEdit.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.celularEdit);
            this.emailEdit.Location = new System.Drawing.Point(12, 348);
            this.emailEdit.Name = "emailEdit";
            this.emailEdit.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.emailEdit);
            this.habilitadoEdit.Location = new System.Drawing.Point(12, 376);
            this.habilitadoEdit.Name = "habilitadoEdit";
            this.habilitadoEdit.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.habilitadoEdit);
            this.situacaoEdit.Location = new System.Drawing.Point(12, 404);
            this.situacaoEdit.Name = "situacaoEdit";
            this.situacaoEdit.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.situacaoEdit);
            this.cbResumoTipo.Location = new System.Drawing.Point(12, 432);
            this.cbResumoTipo.Name = "cbResumoTipo";
            this.cbResumoTipo.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.cbResumoTipo);
            this.chkGrupo.Location = new System.Drawing.Point(12, 618);
            this.chkGrupo.Name = "chkGrupo";
            this.chkGrupo.Size = new System.Drawing.Size(250, 66);
            this.chkGrupo.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(0, "Cliente"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1, "Fornecedor"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(2, "Funcionário")});
            this.chkGrupo.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.OnGrupoItemChecked);
            this.Controls.Add(this.chkGrupo);
            this.btnAdicionarVeiculo.Location = new System.Drawing.Point(12, 692);
            this.btnAdicionarVeiculo.Name = "btnAdicionarVeiculo";
            this.btnAdicionarVeiculo.Size = new System.Drawing.Size(250, 22);
            this.btnAdicionarVeiculo.Text = "Adicionar Veículo";
            this.btnAdicionarVeiculo.Click += new System.EventHandler(this.SaveHolder);
            this.Controls.Add(this.btnAdicionarVeiculo);
            this.gridControl.KeyDown += this.OnGridKeyDown;
            this.cbTipo.EditValueChanged += new System.EventHandler(this.FilterCidadeLookup);
            this.copyEdit.Validated += new System.EventHandler(this.ValidateCopyEdit);
            this.Load += new System.EventHandler(this.LoadFormData);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 722);
            this.Name = "frmCorrentista";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
