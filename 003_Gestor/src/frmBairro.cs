namespace Gestor
{
    /// <summary>
    /// Cadastro de bairros (Bairro), no padrão de frmPais.
    /// </summary>
    public class frmBairro : Gestor.Padrao.JanelaPadrao
    {
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.TextEdit txtUF;
        private DevExpress.XtraEditors.SpinEdit spnTaxaEntrega;
        private DevExpress.XtraEditors.CheckEdit chkInativo;

        public frmBairro()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.txtUF = new DevExpress.XtraEditors.TextEdit();
            this.spnTaxaEntrega = new DevExpress.XtraEditors.SpinEdit();
            this.chkInativo = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            this.SuspendLayout();
            this.bsDados.DataSource = typeof(Gestor.Modelos.Bairro);
            this.txtNome.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Nome", true));
            this.txtNome.Location = new System.Drawing.Point(131, 28);
            this.Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(16, 31), Text = "Nome" });
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(268, 20);
            this.txtUF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "UF", true));
            this.txtUF.Location = new System.Drawing.Point(131, 54);
            this.Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(16, 57), Text = "UF" });
            this.txtUF.Name = "txtUF";
            this.txtUF.Size = new System.Drawing.Size(268, 20);
            this.spnTaxaEntrega.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "TaxaEntrega", true));
            this.spnTaxaEntrega.Location = new System.Drawing.Point(131, 80);
            this.Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(16, 83), Text = "Taxa de entrega" });
            this.spnTaxaEntrega.Name = "spnTaxaEntrega";
            this.spnTaxaEntrega.Size = new System.Drawing.Size(268, 20);
            this.chkInativo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Inativo", true));
            this.chkInativo.Properties.Caption = "Inativo";
            this.chkInativo.Location = new System.Drawing.Point(131, 106);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(268, 20);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.txtUF);
            this.Controls.Add(this.spnTaxaEntrega);
            this.Controls.Add(this.chkInativo);
            this.ClientSize = new System.Drawing.Size(430, 204);
            this.Name = "frmBairro";
            this.Text = "Bairros";
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
