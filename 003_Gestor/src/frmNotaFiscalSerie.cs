namespace Gestor
{
    /// <summary>
    /// Cadastro de séries da nota fiscal (NotaFiscalSerie), no padrão de frmPais.
    /// </summary>
    public class frmNotaFiscalSerie : Gestor.Padrao.JanelaPadrao
    {
        private DevExpress.XtraEditors.TextEdit txtSerie;
        private DevExpress.XtraEditors.TextEdit txtModelo;
        private DevExpress.XtraEditors.CheckEdit chkPadrao;
        private DevExpress.XtraEditors.CheckEdit chkInativo;

        public frmNotaFiscalSerie()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtSerie = new DevExpress.XtraEditors.TextEdit();
            this.txtModelo = new DevExpress.XtraEditors.TextEdit();
            this.chkPadrao = new DevExpress.XtraEditors.CheckEdit();
            this.chkInativo = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            this.SuspendLayout();
            this.bsDados.DataSource = typeof(Gestor.Modelos.NotaFiscalSerie);
            this.txtSerie.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Serie", true));
            this.txtSerie.Location = new System.Drawing.Point(131, 28);
            this.Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(16, 31), Text = "Série" });
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(268, 20);
            this.txtModelo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Modelo", true));
            this.txtModelo.Location = new System.Drawing.Point(131, 54);
            this.Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(16, 57), Text = "Modelo" });
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.Size = new System.Drawing.Size(268, 20);
            this.chkPadrao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Padrao", true));
            this.chkPadrao.Properties.Caption = "Padrão";
            this.chkPadrao.Location = new System.Drawing.Point(131, 80);
            this.chkPadrao.Name = "chkPadrao";
            this.chkPadrao.Size = new System.Drawing.Size(268, 20);
            this.chkInativo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Inativo", true));
            this.chkInativo.Properties.Caption = "Inativo";
            this.chkInativo.Location = new System.Drawing.Point(131, 106);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(268, 20);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.txtModelo);
            this.Controls.Add(this.chkPadrao);
            this.Controls.Add(this.chkInativo);
            this.ClientSize = new System.Drawing.Size(430, 204);
            this.Name = "frmNotaFiscalSerie";
            this.Text = "Séries da Nota Fiscal";
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
