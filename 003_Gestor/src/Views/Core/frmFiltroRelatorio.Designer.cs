namespace Gestor.Views.Core
{
    partial class frmFiltroRelatorio
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnlBotoes;
        private DevExpress.XtraEditors.SimpleButton btnGerar;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        /// <summary>Empresa (filial); só as telas que a usam a mostram.</summary>
        public DevExpress.XtraEditors.LookUpEdit cboEmp;
        public DevExpress.XtraEditors.LabelControl lblCentro;
        public DevExpress.XtraEditors.CheckedListBoxControl CentrosDeCusto;
        public DevExpress.XtraEditors.GroupControl PosicoesParceiro;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlBotoes = new DevExpress.XtraEditors.PanelControl();
            this.btnGerar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.cboEmp = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCentro = new DevExpress.XtraEditors.LabelControl();
            this.CentrosDeCusto = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.PosicoesParceiro = new DevExpress.XtraEditors.GroupControl();
            this.pnlBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBotoes
            // 
            this.pnlBotoes.Controls.Add(this.btnGerar);
            this.pnlBotoes.Controls.Add(this.btnFechar);
            this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotoes.Name = "pnlBotoes";
            this.pnlBotoes.Size = new System.Drawing.Size(500, 40);
            // 
            // btnGerar
            // 
            this.btnGerar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnGerar.Location = new System.Drawing.Point(288, 8);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(110, 24);
            this.btnGerar.Text = "Gerar relatório";
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnFechar.Location = new System.Drawing.Point(404, 8);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(88, 24);
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // cboEmp, lblCentro, CentrosDeCusto, PosicoesParceiro
            // 
            this.cboEmp.Name = "cboEmp";
            this.cboEmp.Visible = false;
            this.lblCentro.Name = "lblCentro";
            this.lblCentro.Text = "Centros de custo";
            this.lblCentro.Visible = false;
            this.CentrosDeCusto.Name = "CentrosDeCusto";
            this.CentrosDeCusto.Visible = false;
            this.PosicoesParceiro.Name = "PosicoesParceiro";
            this.PosicoesParceiro.Visible = false;
            // 
            // frmFiltroRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Controls.Add(this.cboEmp);
            this.Controls.Add(this.lblCentro);
            this.Controls.Add(this.CentrosDeCusto);
            this.Controls.Add(this.PosicoesParceiro);
            this.Controls.Add(this.pnlBotoes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmFiltroRelatorio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filtro do relatório";
            this.Load += new System.EventHandler(this.frmFiltroRelatorio_Load);
            this.pnlBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
