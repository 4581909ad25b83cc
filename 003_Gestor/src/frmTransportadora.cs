namespace Gestor
{
    /// <summary>
    /// Cadastro de transportadoras (Transportadora), no padrão de frmPais.
    /// </summary>
    public class frmTransportadora : Gestor.Padrao.JanelaPadrao
    {
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.TextEdit txtCNPJCPF;
        private DevExpress.XtraEditors.TextEdit txtIERG;
        private DevExpress.XtraEditors.TextEdit txtLogradouro;
        private DevExpress.XtraEditors.TextEdit txtNumero;
        private DevExpress.XtraEditors.TextEdit txtBairro;
        private DevExpress.XtraEditors.TextEdit txtUF;
        private DevExpress.XtraEditors.TextEdit txtEmail;

        public frmTransportadora()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.txtCNPJCPF = new DevExpress.XtraEditors.TextEdit();
            this.txtIERG = new DevExpress.XtraEditors.TextEdit();
            this.txtLogradouro = new DevExpress.XtraEditors.TextEdit();
            this.txtNumero = new DevExpress.XtraEditors.TextEdit();
            this.txtBairro = new DevExpress.XtraEditors.TextEdit();
            this.txtUF = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            this.SuspendLayout();
            this.bsDados.DataSource = typeof(Gestor.Modelos.Transportadora);
            this.txtNome.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Nome", true));
            this.txtNome.Location = new System.Drawing.Point(131, 28);
            this.Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(16, 31), Text = "Nome" });
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(268, 20);
            this.txtCNPJCPF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "CNPJ_CPF", true));
            this.txtCNPJCPF.Location = new System.Drawing.Point(131, 54);
            this.Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(16, 57), Text = "CNPJ/CPF" });
            this.txtCNPJCPF.Name = "txtCNPJCPF";
            this.txtCNPJCPF.Size = new System.Drawing.Size(268, 20);
            this.txtIERG.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "IE_RG", true));
            this.txtIERG.Location = new System.Drawing.Point(131, 80);
            this.Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(16, 83), Text = "IE/RG" });
            this.txtIERG.Name = "txtIERG";
            this.txtIERG.Size = new System.Drawing.Size(268, 20);
            this.txtLogradouro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Logradouro", true));
            this.txtLogradouro.Location = new System.Drawing.Point(131, 106);
            this.Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(16, 109), Text = "Logradouro" });
            this.txtLogradouro.Name = "txtLogradouro";
            this.txtLogradouro.Size = new System.Drawing.Size(268, 20);
            this.txtNumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Numero", true));
            this.txtNumero.Location = new System.Drawing.Point(131, 132);
            this.Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(16, 135), Text = "Número" });
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(268, 20);
            this.txtBairro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Bairro", true));
            this.txtBairro.Location = new System.Drawing.Point(131, 158);
            this.Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(16, 161), Text = "Bairro" });
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new System.Drawing.Size(268, 20);
            this.txtUF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "UF", true));
            this.txtUF.Location = new System.Drawing.Point(131, 184);
            this.Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(16, 187), Text = "UF" });
            this.txtUF.Name = "txtUF";
            this.txtUF.Size = new System.Drawing.Size(268, 20);
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Email", true));
            this.txtEmail.Location = new System.Drawing.Point(131, 210);
            this.Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(16, 213), Text = "E-mail" });
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(268, 20);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.txtCNPJCPF);
            this.Controls.Add(this.txtIERG);
            this.Controls.Add(this.txtLogradouro);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.txtBairro);
            this.Controls.Add(this.txtUF);
            this.Controls.Add(this.txtEmail);
            this.ClientSize = new System.Drawing.Size(430, 308);
            this.Name = "frmTransportadora";
            this.Text = "Transportadoras";
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
