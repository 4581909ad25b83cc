namespace GallaNor
{
    partial class frmPrincipal
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent ()
        {
            this.label1 = new System.Windows.Forms.Label ();
            this.label2 = new System.Windows.Forms.Label ();
            this.label3 = new System.Windows.Forms.Label ();
            this.lblProduto = new System.Windows.Forms.Label ();
            this.lblArquivo = new System.Windows.Forms.Label ();
            this.lblVersao = new System.Windows.Forms.Label ();
            this.imgTopo = new System.Windows.Forms.PictureBox ();
            this.painel = new DevExpress.XtraWaitForm.ProgressPanel ();
            ((System.ComponentModel.ISupportInitialize)(this.imgTopo)).BeginInit ();
            this.SuspendLayout ();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point (8, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size (47, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Produto:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point (9, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size (46, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Arquivo:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point (10, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size (43, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Versão:";
            // 
            // lblProduto
            // 
            this.lblProduto.Location = new System.Drawing.Point (61, 78);
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Size = new System.Drawing.Size (259, 13);
            this.lblProduto.TabIndex = 3;
            this.lblProduto.Text = "##";
            // 
            // lblArquivo
            // 
            this.lblArquivo.Location = new System.Drawing.Point (62, 96);
            this.lblArquivo.Name = "lblArquivo";
            this.lblArquivo.Size = new System.Drawing.Size (258, 13);
            this.lblArquivo.TabIndex = 4;
            this.lblArquivo.Text = "##";
            // 
            // lblVersao
            // 
            this.lblVersao.Location = new System.Drawing.Point (62, 115);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Size = new System.Drawing.Size (258, 13);
            this.lblVersao.TabIndex = 5;
            this.lblVersao.Text = "##";
            // 
            // imgTopo
            // 
            this.imgTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.imgTopo.Image = global::GallaNor.Properties.Resources.LOGO_GESTOR_TOPO;
            this.imgTopo.Location = new System.Drawing.Point (0, 0);
            this.imgTopo.Name = "imgTopo";
            this.imgTopo.Size = new System.Drawing.Size (332, 72);
            this.imgTopo.TabIndex = 6;
            this.imgTopo.TabStop = false;
            // 
            // painel
            // 
            this.painel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.painel.Appearance.Options.UseBackColor = true;
            this.painel.AppearanceCaption.Font = new System.Drawing.Font ("Microsoft Sans Serif", 12F);
            this.painel.AppearanceCaption.Options.UseFont = true;
            this.painel.AppearanceDescription.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F);
            this.painel.AppearanceDescription.Options.UseFont = true;
            this.painel.Caption = "Por favor, aguarde...";
            this.painel.Description = "O aplicativo está sendo atualizado";
            this.painel.Location = new System.Drawing.Point (61, 138);
            this.painel.LookAndFeel.SkinName = "VS2010";
            this.painel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.painel.Name = "painel";
            this.painel.Size = new System.Drawing.Size (219, 79);
            this.painel.TabIndex = 7;
            this.painel.Text = "progressPanel1";
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size (332, 223);
            this.Controls.Add (this.painel);
            this.Controls.Add (this.imgTopo);
            this.Controls.Add (this.lblVersao);
            this.Controls.Add (this.lblArquivo);
            this.Controls.Add (this.lblProduto);
            this.Controls.Add (this.label3);
            this.Controls.Add (this.label2);
            this.Controls.Add (this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Atualização do sistema";
            this.TopMost = true;
            this.Load += new System.EventHandler (this.frmPrincipal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imgTopo)).EndInit ();
            this.ResumeLayout (false);
            this.PerformLayout ();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblProduto;
        private System.Windows.Forms.Label lblArquivo;
        private System.Windows.Forms.Label lblVersao;
        private System.Windows.Forms.PictureBox imgTopo;
        private DevExpress.XtraWaitForm.ProgressPanel painel;
    }
}
