namespace Gestor
{
    using Gestor.Modelos;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmSelecionarGrade : Gestor.Padrao.JanelaSemDados
    {
        public ProdutoGrade Grade;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl grdView;
        private DevExpress.XtraGrid.Views.Grid.GridView grdAuxView;
        private DevExpress.XtraGrid.Columns.GridColumn grdAuxcodigo;
        private DevExpress.XtraGrid.Columns.GridColumn grdAuxGrade;
        private DevExpress.XtraGrid.Columns.GridColumn grdAuxnomePreco;
        private DevExpress.XtraEditors.SimpleButton btnSelecionar;
        private DevExpress.XtraEditors.SimpleButton gestSimpleButton1;

        private void InitializeComponent()
        {
            this.grdView = new DevExpress.XtraGrid.GridControl();
            this.grdAuxView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdAuxcodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdAuxGrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdAuxnomePreco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSelecionar = new DevExpress.XtraEditors.SimpleButton();
            this.gestSimpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAuxView)).BeginInit();
            this.SuspendLayout();

            // 
            // imgLogo
            // 
            this.imgLogo.Location = new Point(12, 4);
            this.imgLogo.Size = new Size(637, 38);
            // 
            // grdView
            // 
            this.grdView.Location = new Point(12, 48);
            this.grdView.MainView = this.grdAuxView;
            this.grdView.Name = "grdView";
            this.grdView.Size = new Size(637, 320);
            this.grdView.TabIndex = 0;
            this.grdView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdAuxView });
            this.grdView.KeyUp += new KeyEventHandler(this.OngrdView_KeyUp);
            // 
            // grdAuxView
            // 
            this.grdAuxView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.grdAuxcodigo, this.grdAuxGrade, this.grdAuxnomePreco });
            this.grdAuxView.GridControl = this.grdView;
            this.grdAuxView.Name = "grdAuxView";
            this.grdAuxView.OptionsBehavior.AutoPopulateColumns = false;
            this.grdAuxView.OptionsBehavior.ReadOnly = true;
            this.grdAuxView.OptionsView.ShowGroupPanel = false;
            // 
            // grdAuxcodigo
            // 
            this.grdAuxcodigo.Caption = "Código";
            this.grdAuxcodigo.FieldName = "codigo";
            this.grdAuxcodigo.Name = "grdAuxcodigo";
            this.grdAuxcodigo.OptionsColumn.ReadOnly = true;
            this.grdAuxcodigo.VisibleIndex = 0;
            this.grdAuxcodigo.Width = 60;
            // 
            // grdAuxGrade
            // 
            this.grdAuxGrade.Caption = "Grade";
            this.grdAuxGrade.FieldName = "grade";
            this.grdAuxGrade.Name = "grdAuxGrade";
            this.grdAuxGrade.OptionsColumn.ReadOnly = true;
            this.grdAuxGrade.VisibleIndex = 1;
            this.grdAuxGrade.Width = 200;
            // 
            // grdAuxnomePreco
            // 
            this.grdAuxnomePreco.Caption = "Preco";
            this.grdAuxnomePreco.FieldName = "Preco";
            this.grdAuxnomePreco.Name = "grdAuxnomePreco";
            this.grdAuxnomePreco.OptionsColumn.ReadOnly = true;
            this.grdAuxnomePreco.VisibleIndex = 2;
            this.grdAuxnomePreco.Width = 100;
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.Location = new Point(12, 377);
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.Size = new Size(223, 32);
            this.btnSelecionar.TabIndex = 2;
            this.btnSelecionar.Text = "Selecionar Grade e Preco(ENTER)";
            this.btnSelecionar.Click += new EventHandler(this.OnbtnSelecionar_Click);
            // 
            // gestSimpleButton1
            // 
            this.gestSimpleButton1.Location = new Point(241, 377);
            this.gestSimpleButton1.Name = "gestSimpleButton1";
            this.gestSimpleButton1.Size = new Size(223, 32);
            this.gestSimpleButton1.TabIndex = 3;
            this.gestSimpleButton1.Text = "FECHAR(ESC)";
            this.gestSimpleButton1.Click += new EventHandler(this.OngestSimpleButton1_Click);
            // 
            // dlgSelecionarGrade
            // 
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.ClientSize = new Size(661, 413);
            this.Controls.Add(this.gestSimpleButton1);
            this.Controls.Add(this.btnSelecionar);
            this.Controls.Add(this.grdView);
            this.KeyPreview = true;
            this.Name = "dlgSelecionarGrade";
            this.Padding = new Padding(4, 110, 4, 50);
            this.Text = "Selecionar Grade";
            this.KeyUp += new KeyEventHandler(this.OnKeyPress);
            this.Controls.SetChildIndex(this.imgLogo, 0);
            this.Controls.SetChildIndex(this.grdView, 0);
            this.Controls.SetChildIndex(this.btnSelecionar, 0);
            this.Controls.SetChildIndex(this.gestSimpleButton1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAuxView)).EndInit();
            this.ResumeLayout(false);

        }

        public frmSelecionarGrade(Produto produto)
        {
            this.InitializeComponent();
            this.grdView.DataSource = Singletons.InternalHolder010.OpenSession().CreateCriteria<ProdutoGrade>().Add(NHibernate.Criterion.Expression.Eq("produto", produto)).List<ProdutoGrade>();
        }

        private void CarregaGrade()
        {
            if (this.grdAuxView.FocusedRowHandle >= 0)
            {
                this.Grade = this.grdAuxView.GetFocusedRow() as ProdutoGrade;
                this.DialogResult = DialogResult.OK;
                return;
            }
            MessageBox.Show("Selecione um item na grade!", "GestORCA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void OngrdView_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void OnKeyPress(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            if (e.KeyCode == Keys.Enter)
                this.CarregaGrade();
        }

        private void OnbtnSelecionar_Click(object sender, EventArgs e)
        {
            this.CarregaGrade();
        }

        private void OngestSimpleButton1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
