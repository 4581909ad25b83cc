namespace Gestor
{
    /// <summary>
    /// Cadastro de unidades (Unidade), no padrão de frmPais.
    /// </summary>
    public class frmUnidade : Gestor.Padrao.JanelaPadrao
    {
        private DevExpress.XtraEditors.TextEdit txtSigla;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.TextEdit txtCodigoGeral;

        public frmUnidade()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtSigla = new DevExpress.XtraEditors.TextEdit();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.txtCodigoGeral = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            this.SuspendLayout();
            this.bsDados.DataSource = typeof(Gestor.Modelos.Estoque.Unidade);
            this.txtSigla.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Sigla", true));
            this.txtSigla.Location = new System.Drawing.Point(131, 28);
            this.Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(16, 31), Text = "Sigla" });
            this.txtSigla.Name = "txtSigla";
            this.txtSigla.Size = new System.Drawing.Size(268, 20);
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Descricao", true));
            this.txtDescricao.Location = new System.Drawing.Point(131, 54);
            this.Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(16, 57), Text = "Descrição" });
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(268, 20);
            this.txtCodigoGeral.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "CodigoGeral", true));
            this.txtCodigoGeral.Location = new System.Drawing.Point(131, 80);
            this.Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(16, 83), Text = "Código geral" });
            this.txtCodigoGeral.Name = "txtCodigoGeral";
            this.txtCodigoGeral.Size = new System.Drawing.Size(268, 20);
            this.Controls.Add(this.txtSigla);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.txtCodigoGeral);
            this.ClientSize = new System.Drawing.Size(430, 178);
            this.Name = "frmUnidade";
            this.Text = "Unidades";
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
