using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gestor
{
    partial class frmSubstituirNCM : Padrao.JanelaSemDados
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ncmBuscarSubstituir = new DevExpress.XtraEditors.TextEdit();
            this.ncmSubstituir = new DevExpress.XtraEditors.TextEdit();
            this.btnLocalizarSubstituir = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ncmBuscarSubstituir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ncmSubstituir.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imgLogo
            // 
            this.imgLogo.Size = new System.Drawing.Size(312, 90);
            // 
            // ncmBuscarSubstituir
            // 
            this.ncmBuscarSubstituir.Location = new System.Drawing.Point(244, 194);
            this.ncmBuscarSubstituir.Name = "ncmBuscarSubstituir";
            this.ncmBuscarSubstituir.Properties.Mask.EditMask = "d";
            this.ncmBuscarSubstituir.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ncmBuscarSubstituir.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ncmBuscarSubstituir.Size = new System.Drawing.Size(177, 20);
            this.ncmBuscarSubstituir.TabIndex = 11;
            // 
            // ncmSubstituir
            // 
            this.ncmSubstituir.Location = new System.Drawing.Point(244, 248);
            this.ncmSubstituir.Name = "ncmSubstituir";
            this.ncmSubstituir.Properties.Mask.EditMask = "d";
            this.ncmSubstituir.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ncmSubstituir.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ncmSubstituir.Size = new System.Drawing.Size(177, 20);
            this.ncmSubstituir.TabIndex = 12;
            // 
            // btnLocalizarSubstituir
            // 
            this.btnLocalizarSubstituir.Location = new System.Drawing.Point(244, 302);
            this.btnLocalizarSubstituir.Name = "btnLocalizarSubstituir";
            this.btnLocalizarSubstituir.Size = new System.Drawing.Size(177, 23);
            this.btnLocalizarSubstituir.TabIndex = 13;
            this.btnLocalizarSubstituir.Text = "Substituir NCM";
            this.btnLocalizarSubstituir.Click += new System.EventHandler(this.btnLocalizarSubstituir_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(145, 197);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "NCM para localizar";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(178, 251);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "NCM para ";
            // 
            // frmSubstituirNCM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(673, 358);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnLocalizarSubstituir);
            this.Controls.Add(this.ncmSubstituir);
            this.Controls.Add(this.ncmBuscarSubstituir);
            this.Name = "frmSubstituirNCM";
            this.Text = "Substituir NCM";
            this.Controls.SetChildIndex(this.imgLogo, 0);
            this.Controls.SetChildIndex(this.ncmBuscarSubstituir, 0);
            this.Controls.SetChildIndex(this.ncmSubstituir, 0);
            this.Controls.SetChildIndex(this.btnLocalizarSubstituir, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ncmBuscarSubstituir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ncmSubstituir.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private TextEdit ncmBuscarSubstituir;
        private TextEdit ncmSubstituir;
        private SimpleButton btnLocalizarSubstituir;
        private Label label2;
        private Label label3;
    }
}
