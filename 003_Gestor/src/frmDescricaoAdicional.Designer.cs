using System.ComponentModel;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;

namespace Gestor
{
    partial class frmDescricaoAdicional
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.tTexto1 = new DevExpress.XtraEditors.TextEdit();
            this.lblTexto1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTexto1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Modelos.Estoque.DescricaoAdicional);
            // 
            // tTexto1
            // 
            this.tTexto1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Nome", true));
            this.tTexto1.Location = new System.Drawing.Point(50, 39);
            this.tTexto1.Name = "tTexto1";
            this.tTexto1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tTexto1.Size = new System.Drawing.Size(248, 20);
            this.tTexto1.TabIndex = 41;
            // 
            // lblTexto1
            // 
            this.lblTexto1.AutoSize = true;
            this.lblTexto1.Location = new System.Drawing.Point(15, 42);
            this.lblTexto1.Name = "lblTexto1";
            this.lblTexto1.Size = new System.Drawing.Size(29, 13);
            this.lblTexto1.TabIndex = 40;
            this.lblTexto1.Text = "Nome";
            // 
            // frmDescricaoAdicional
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(319, 235);
            this.Controls.Add(this.tTexto1);
            this.Controls.Add(this.lblTexto1);
            this.Name = "frmDescricaoAdicional";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Descrição Adicional";
            this.Controls.SetChildIndex(this.lblTexto1, 0);
            this.Controls.SetChildIndex(this.tTexto1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTexto1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private DevExpress.XtraEditors.TextEdit tTexto1;
        private System.Windows.Forms.Label lblTexto1;
    }
}
