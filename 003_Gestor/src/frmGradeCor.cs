namespace Gestor
{
    /// <summary>
    /// Cadastro de grade de cores (GradeCor), no padrão de frmPais.
    /// </summary>
    public class frmGradeCor : Gestor.Padrao.JanelaPadrao
    {
        private DevExpress.XtraEditors.TextEdit txtDescricao;

        public frmGradeCor()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            this.SuspendLayout();
            this.bsDados.DataSource = typeof(Gestor.Modelos.Estoque.GradeCor);
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Descricao", true));
            this.txtDescricao.Location = new System.Drawing.Point(131, 28);
            this.Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(16, 31), Text = "Descrição" });
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(268, 20);
            this.Controls.Add(this.txtDescricao);
            this.ClientSize = new System.Drawing.Size(430, 126);
            this.Name = "frmGradeCor";
            this.Text = "Grade de Cores";
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
