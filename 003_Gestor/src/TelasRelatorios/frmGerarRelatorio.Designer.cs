namespace Gestor.TelasRelatorios
{
    partial class frmGerarRelatorio
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGerarRelatorio));
            this.pnlBotoes = new System.Windows.Forms.Panel();
            this.btGerarRelatorio = new DevExpress.XtraEditors.SimpleButton();
            this.pnlEspaco = new System.Windows.Forms.Panel();
            this.btImprimirRelatorios = new DevExpress.XtraEditors.SimpleButton();
            this.pnlBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBotoes
            // 
            this.pnlBotoes.Controls.Add(this.btGerarRelatorio);
            this.pnlBotoes.Controls.Add(this.pnlEspaco);
            this.pnlBotoes.Controls.Add(this.btImprimirRelatorios);
            this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotoes.Location = new System.Drawing.Point(0, 221);
            this.pnlBotoes.Name = "pnlBotoes";
            this.pnlBotoes.Padding = new System.Windows.Forms.Padding(5);
            this.pnlBotoes.Size = new System.Drawing.Size(434, 40);
            this.pnlBotoes.TabIndex = 0;
            // 
            // btGerarRelatorio
            // 
            this.btGerarRelatorio.Dock = System.Windows.Forms.DockStyle.Right;
            this.btGerarRelatorio.Location = new System.Drawing.Point(194, 5);
            this.btGerarRelatorio.Name = "btGerarRelatorio";
            this.btGerarRelatorio.Size = new System.Drawing.Size(110, 30);
            this.btGerarRelatorio.TabIndex = 0;
            this.btGerarRelatorio.Text = "Gerar Relatório";
            this.btGerarRelatorio.Click += new System.EventHandler(this.btGerarRelatorio_Click);
            // 
            // pnlEspaco
            // 
            this.pnlEspaco.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlEspaco.Location = new System.Drawing.Point(304, 5);
            this.pnlEspaco.Name = "pnlEspaco";
            this.pnlEspaco.Size = new System.Drawing.Size(10, 30);
            this.pnlEspaco.TabIndex = 1;
            // 
            // btImprimirRelatorios
            // 
            this.btImprimirRelatorios.Dock = System.Windows.Forms.DockStyle.Right;
            this.btImprimirRelatorios.Location = new System.Drawing.Point(314, 5);
            this.btImprimirRelatorios.Name = "btImprimirRelatorios";
            this.btImprimirRelatorios.Size = new System.Drawing.Size(115, 30);
            this.btImprimirRelatorios.TabIndex = 2;
            this.btImprimirRelatorios.Text = "Imprimir Relatórios";
            this.btImprimirRelatorios.Click += new System.EventHandler(this.btImprimirRelatorios_Click);
            // 
            // frmGerarRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 261);
            this.Controls.Add(this.pnlBotoes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGerarRelatorio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gerar Relatório";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmGerarRelatorio_KeyUp);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmListagemPadrao_KeyPress);
            this.pnlBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlBotoes;
        private DevExpress.XtraEditors.SimpleButton btImprimirRelatorios;
        private DevExpress.XtraEditors.SimpleButton btGerarRelatorio;
        private System.Windows.Forms.Panel pnlEspaco;
    }
}
