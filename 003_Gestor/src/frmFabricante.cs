namespace Gestor
{
    /// <summary>
    /// Cadastro de fabricantes (Fabricante), no padrão de frmPais.
    /// </summary>
    public class frmFabricante : Gestor.Padrao.JanelaPadrao
    {
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.TextEdit txtCodigoGeral;
        private DevExpress.XtraEditors.CheckEdit chkInativo;

        public frmFabricante()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.txtCodigoGeral = new DevExpress.XtraEditors.TextEdit();
            this.chkInativo = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            this.SuspendLayout();
            this.bsDados.DataSource = typeof(Gestor.Modelos.Estoque.Fabricante);
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Descricao", true));
            this.txtDescricao.Location = new System.Drawing.Point(131, 28);
            this.Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(16, 31), Text = "Descrição" });
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(268, 20);
            this.txtCodigoGeral.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "CodigoGeral", true));
            this.txtCodigoGeral.Location = new System.Drawing.Point(131, 54);
            this.Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(16, 57), Text = "Código geral" });
            this.txtCodigoGeral.Name = "txtCodigoGeral";
            this.txtCodigoGeral.Size = new System.Drawing.Size(268, 20);
            this.chkInativo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Inativo", true));
            this.chkInativo.Properties.Caption = "Inativo";
            this.chkInativo.Location = new System.Drawing.Point(131, 80);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(268, 20);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.txtCodigoGeral);
            this.Controls.Add(this.chkInativo);
            this.ClientSize = new System.Drawing.Size(430, 178);
            this.Name = "frmFabricante";
            this.Text = "Fabricantes";
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
