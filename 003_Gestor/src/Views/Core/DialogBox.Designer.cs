namespace Gestor.Views.Core
{
    partial class DialogBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlBotoes = new System.Windows.Forms.Panel();
            this.lblMensagem = new DevExpress.XtraEditors.LabelControl();
            this.imgTopo = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTopo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoEllipsis = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.lblTitle.Size = new System.Drawing.Size(349, 33);
            this.lblTitle.TabIndex = 3;
            this.lblTitle.Text = "Título";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.UseCompatibleTextRendering = true;
            // 
            // pnlBotoes
            // 
            this.pnlBotoes.Location = new System.Drawing.Point(0, 207);
            this.pnlBotoes.Margin = new System.Windows.Forms.Padding(14, 3, 14, 14);
            this.pnlBotoes.Name = "pnlBotoes";
            this.pnlBotoes.Size = new System.Drawing.Size(364, 54);
            this.pnlBotoes.TabIndex = 5;
            this.pnlBotoes.Visible = false;
            // 
            // lblMensagem
            // 
            this.lblMensagem.AllowHtmlString = true;
            this.lblMensagem.Appearance.Font = new System.Drawing.Font("Segoe UI", 12.32F);
            this.lblMensagem.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lblMensagem.Appearance.Options.UseFont = true;
            this.lblMensagem.Appearance.Options.UseForeColor = true;
            this.lblMensagem.Appearance.Options.UseTextOptions = true;
            this.lblMensagem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMensagem.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblMensagem.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblMensagem.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMensagem.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblMensagem.Location = new System.Drawing.Point(0, 42);
            this.lblMensagem.Margin = new System.Windows.Forms.Padding(14);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(364, 165);
            this.lblMensagem.TabIndex = 6;
            this.lblMensagem.Text = "Mensagem";
            // 
            // imgTopo
            // 
            this.imgTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.imgTopo.Location = new System.Drawing.Point(0, 0);
            this.imgTopo.Name = "imgTopo";
            this.imgTopo.Properties.AllowFocused = false;
            this.imgTopo.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.imgTopo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgTopo.Properties.ErrorImage = null;
            this.imgTopo.Properties.InitialImage = null;
            this.imgTopo.Properties.ShowMenu = false;
            this.imgTopo.Properties.ShowScrollBars = false;
            this.imgTopo.Size = new System.Drawing.Size(364, 89);
            this.imgTopo.TabIndex = 7;
            this.imgTopo.TabStop = false;
            this.imgTopo.Visible = false;
            // 
            // DialogBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 261);
            this.Controls.Add(this.imgTopo);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.pnlBotoes);
            this.Controls.Add(this.lblTitle);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Location = new System.Drawing.Point(3000, 315);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DialogBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.imgTopo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        public System.Windows.Forms.Panel pnlBotoes;
        public DevExpress.XtraEditors.LabelControl lblMensagem;
        public DevExpress.XtraEditors.PictureEdit imgTopo;
    }
}
