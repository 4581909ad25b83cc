namespace Gestor.Views.Sistema
{
    partial class frmSelecaoCertificado
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.RadioGroup rgOrigem;
        private System.Windows.Forms.Label lblOrigem;
        private System.Windows.Forms.Label lblCaminho;
        private DevExpress.XtraEditors.ButtonEdit txtCaminho;
        private DevExpress.XtraEditors.SimpleButton btnContinuar;
        private DevExpress.XtraEditors.SimpleButton btnFechar;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rgOrigem = new DevExpress.XtraEditors.RadioGroup();
            this.lblOrigem = new System.Windows.Forms.Label();
            this.lblCaminho = new System.Windows.Forms.Label();
            this.txtCaminho = new DevExpress.XtraEditors.ButtonEdit();
            this.btnContinuar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.rgOrigem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaminho.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rgOrigem
            // 
            this.rgOrigem.Location = new System.Drawing.Point(12, 28);
            this.rgOrigem.Name = "rgOrigem";
            this.rgOrigem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgOrigem.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, ""),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "")});
            this.rgOrigem.Size = new System.Drawing.Size(360, 26);
            this.rgOrigem.TabIndex = 0;
            // 
            // lblOrigem
            // 
            this.lblOrigem.AutoSize = true;
            this.lblOrigem.Location = new System.Drawing.Point(12, 12);
            this.lblOrigem.Name = "lblOrigem";
            this.lblOrigem.Size = new System.Drawing.Size(40, 13);
            this.lblOrigem.TabIndex = 1;
            // 
            // lblCaminho
            // 
            this.lblCaminho.AutoSize = true;
            this.lblCaminho.Location = new System.Drawing.Point(12, 62);
            this.lblCaminho.Name = "lblCaminho";
            this.lblCaminho.Size = new System.Drawing.Size(40, 13);
            this.lblCaminho.TabIndex = 2;
            // 
            // txtCaminho
            // 
            this.txtCaminho.Location = new System.Drawing.Point(12, 80);
            this.txtCaminho.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCaminho.Name = "txtCaminho";
            this.txtCaminho.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtCaminho.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCaminho.Properties.ReadOnly = true;
            this.txtCaminho.Size = new System.Drawing.Size(360, 20);
            this.txtCaminho.TabIndex = 3;
            this.txtCaminho.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnAbrir_Click);
            // 
            // btnContinuar
            // 
            this.btnContinuar.Location = new System.Drawing.Point(216, 116);
            this.btnContinuar.Margin = new System.Windows.Forms.Padding(3);
            this.btnContinuar.Name = "btnContinuar";
            this.btnContinuar.Size = new System.Drawing.Size(75, 28);
            this.btnContinuar.TabIndex = 4;
            this.btnContinuar.Click += new System.EventHandler(this.btnContinuar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Location = new System.Drawing.Point(297, 116);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(3);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(75, 28);
            this.btnFechar.TabIndex = 5;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // frmSelecaoCertificado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(384, 156);
            this.Controls.Add(this.btnContinuar);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.lblCaminho);
            this.Controls.Add(this.lblOrigem);
            this.Controls.Add(this.rgOrigem);
            this.Controls.Add(this.txtCaminho);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelecaoCertificado";
            this.Controls.SetChildIndex(this.txtCaminho, 0);
            this.Controls.SetChildIndex(this.rgOrigem, 0);
            this.Controls.SetChildIndex(this.lblOrigem, 0);
            this.Controls.SetChildIndex(this.lblCaminho, 0);
            this.Controls.SetChildIndex(this.btnFechar, 0);
            this.Controls.SetChildIndex(this.btnContinuar, 0);
            ((System.ComponentModel.ISupportInitialize)(this.rgOrigem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaminho.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
