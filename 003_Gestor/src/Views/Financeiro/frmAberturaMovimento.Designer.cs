namespace Gestor.Views.Financeiro
{
    partial class frmAberturaMovimento
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton btnAbrir;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.Label lblUsuario;
        private System.Windows.Forms.Label lblCaixa;
        private DevExpress.XtraEditors.TextEdit popValor;
        private System.Windows.Forms.Label lblUsusr;
        private System.Windows.Forms.Label lblTitulo1;
        private DevExpress.XtraEditors.PictureEdit imgCadeadoAbrir;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAberturaMovimento));
            this.btnAbrir = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitulo1 = new System.Windows.Forms.Label();
            this.lblUsusr = new System.Windows.Forms.Label();
            this.lblData = new System.Windows.Forms.Label();
            this.lblValor = new System.Windows.Forms.Label();
            this.popValor = new DevExpress.XtraEditors.TextEdit();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.lblCaixa = new System.Windows.Forms.Label();
            this.imgCadeadoAbrir = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.popValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCadeadoAbrir.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAbrir
            // 
            this.btnAbrir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAbrir.ImageOptions.Image")));
            this.btnAbrir.Location = new System.Drawing.Point(59, 215);
            this.btnAbrir.Name = "btnAbrir";
            this.btnAbrir.Size = new System.Drawing.Size(103, 34);
            this.btnAbrir.TabIndex = 1;
            this.btnAbrir.Text = "Abrir";
            this.btnAbrir.Click += new System.EventHandler(this.btnAbrir_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancelar.ImageOptions.Image")));
            this.btnCancelar.Location = new System.Drawing.Point(168, 215);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(103, 34);
            this.btnCancelar.TabIndex = 20;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // lblTitulo1
            // 
            this.lblTitulo1.AutoSize = true;
            this.lblTitulo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo1.Location = new System.Drawing.Point(25, 38);
            this.lblTitulo1.Name = "lblTitulo1";
            this.lblTitulo1.Size = new System.Drawing.Size(180, 23);
            this.lblTitulo1.TabIndex = 15;
            this.lblTitulo1.Text = "Abertura de Caixa";
            // 
            // lblUsusr
            // 
            this.lblUsusr.AutoSize = true;
            this.lblUsusr.Location = new System.Drawing.Point(35, 95);
            this.lblUsusr.Name = "lblUsusr";
            this.lblUsusr.Size = new System.Drawing.Size(169, 23);
            this.lblUsusr.TabIndex = 16;
            this.lblUsusr.Text = "Operador de caixa:";
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(203, 128);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(25, 23);
            this.lblData.TabIndex = 17;
            this.lblData.Text = "##";
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Location = new System.Drawing.Point(72, 189);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(156, 23);
            this.lblValor.TabIndex = 14;
            this.lblValor.Text = "Troco Disponível:";
            // 
            // popValor
            // 
            this.popValor.EditValue = "0";
            this.popValor.AutoSizeInLayoutControl = true;
            this.popValor.Location = new System.Drawing.Point(232, 192);
            this.popValor.Name = "popValor";
            this.popValor.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popValor.Properties.Appearance.Options.UseFont = true;
            this.popValor.Properties.Appearance.Options.UseTextOptions = true;
            this.popValor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.popValor.Properties.DisplayFormat.FormatString = "n2";
            this.popValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.popValor.Properties.EditFormat.FormatString = "n2";
            this.popValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.popValor.Properties.Mask.EditMask = "n2";
            this.popValor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.popValor.Size = new System.Drawing.Size(260, 23);
            this.popValor.TabIndex = 0;
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsuario.Location = new System.Drawing.Point(108, 95);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(25, 23);
            this.lblUsuario.TabIndex = 18;
            this.lblUsuario.Text = "##";
            // 
            // lblCaixa
            // 
            this.lblCaixa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaixa.Location = new System.Drawing.Point(210, 70);
            this.lblCaixa.Name = "lblCaixa";
            this.lblCaixa.Size = new System.Drawing.Size(19, 16);
            this.lblCaixa.TabIndex = 19;
            this.lblCaixa.Text = "##";
            // 
            // imgCadeadoAbrir
            // 
            this.imgCadeadoAbrir.EditValue = ((object)(resources.GetObject("imgCadeadoAbrir.EditValue")));
            this.imgCadeadoAbrir.Location = new System.Drawing.Point(321, 12);
            this.imgCadeadoAbrir.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.imgCadeadoAbrir.Name = "imgCadeadoAbrir";
            this.imgCadeadoAbrir.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgCadeadoAbrir.Properties.Appearance.Options.UseBackColor = true;
            this.imgCadeadoAbrir.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgCadeadoAbrir.Properties.ReadOnly = true;
            this.imgCadeadoAbrir.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgCadeadoAbrir.Properties.SvgImageSize = new System.Drawing.Size(18, 18);
            this.imgCadeadoAbrir.Size = new System.Drawing.Size(18, 18);
            this.imgCadeadoAbrir.TabIndex = 21;
            // 
            // frmAberturaMovimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.ClientSize = new System.Drawing.Size(347, 269);
            this.Controls.Add(this.imgCadeadoAbrir);
            this.Controls.Add(this.lblCaixa);
            this.Controls.Add(this.lblUsuario);
            this.Controls.Add(this.popValor);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.lblUsusr);
            this.Controls.Add(this.lblTitulo1);
            this.Controls.Add(this.btnAbrir);
            this.Controls.Add(this.btnCancelar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAberturaMovimento";
            this.Text = "Abertura de Caixa";
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnAbrir, 0);
            this.Controls.SetChildIndex(this.lblTitulo1, 0);
            this.Controls.SetChildIndex(this.lblUsusr, 0);
            this.Controls.SetChildIndex(this.lblData, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            this.Controls.SetChildIndex(this.popValor, 0);
            this.Controls.SetChildIndex(this.lblUsuario, 0);
            this.Controls.SetChildIndex(this.lblCaixa, 0);
            this.Controls.SetChildIndex(this.imgCadeadoAbrir, 0);
            ((System.ComponentModel.ISupportInitialize)(this.popValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCadeadoAbrir.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
