namespace Gestor
{
    /// <summary>
    /// Cadastro de status da ordem de serviço (OrdemServicoStatus), no padrão de frmPais.
    /// </summary>
    public class frmOrdemServicoStatus : Gestor.Padrao.JanelaPadrao
    {
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.CheckEdit chkPadrao;

        public frmOrdemServicoStatus()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.chkPadrao = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            this.SuspendLayout();
            this.bsDados.DataSource = typeof(Gestor.Modelos.OrdemServicoStatus);
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Descricao", true));
            this.txtDescricao.Location = new System.Drawing.Point(131, 28);
            this.Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(16, 31), Text = "Descrição" });
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(268, 20);
            this.chkPadrao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Padrao", true));
            this.chkPadrao.Properties.Caption = "Padrão";
            this.chkPadrao.Location = new System.Drawing.Point(131, 54);
            this.chkPadrao.Name = "chkPadrao";
            this.chkPadrao.Size = new System.Drawing.Size(268, 20);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.chkPadrao);
            this.ClientSize = new System.Drawing.Size(430, 152);
            this.Name = "frmOrdemServicoStatus";
            this.Text = "Status da Ordem de Serviço";
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
