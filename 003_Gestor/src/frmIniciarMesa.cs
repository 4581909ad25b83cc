/*
 * Designer half of the dialog: it creates a group control filled by a scrollable panel that
 * receives the table buttons, and hooks Load to frmIniciarMesa_Load so that the buttons are built
 * when the form opens.
 */
namespace Gestor
{
    partial class frmIniciarMesa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIniciarMesa));
            this.groupMesas = new DevExpress.XtraEditors.GroupControl();
            this.scrListaBotoes = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupMesas)).BeginInit();
            this.groupMesas.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupMesas
            // 
            this.groupMesas.Controls.Add(this.scrListaBotoes);
            this.groupMesas.Location = new System.Drawing.Point(0, 0);
            this.groupMesas.Name = "groupMesas";
            this.groupMesas.Size = new System.Drawing.Size(916, 637);
            this.groupMesas.TabIndex = 0;
            this.groupMesas.Text = "Iniciar";
            // 
            // scrListaBotoes
            // 
            this.scrListaBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrListaBotoes.Location = new System.Drawing.Point(2, 25);
            this.scrListaBotoes.Name = "scrListaBotoes";
            this.scrListaBotoes.Size = new System.Drawing.Size(912, 610);
            this.scrListaBotoes.TabIndex = 0;
            // 
            // frmIniciarMesa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 637);
            this.Controls.Add(this.groupMesas);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmIniciarMesa";
            this.Text = "Iniciar mesa";
            this.Load += new System.EventHandler(this.frmIniciarMesa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupMesas)).EndInit();
            this.groupMesas.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private DevExpress.XtraEditors.GroupControl groupMesas;
        /// <summary>
        /// BuscarDados clears this panel and fills it again each time it runs.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl scrListaBotoes;
    }
}
