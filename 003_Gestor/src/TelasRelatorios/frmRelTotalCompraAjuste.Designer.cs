using System.Collections.Generic;
using System.Windows.Forms;

namespace Gestor.TelasRelatorios
{
    public partial class frmRelTotalCompraAjuste : frmGerarRelatorio
    {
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
            this.dtpPeriodo = new Gestor.Controles.FiltroPeriodo();
            this.label1 = new System.Windows.Forms.Label();
            this.chkListFornecedor = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkListFornecedor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dtpPeriodo
            // 
            this.dtpPeriodo.Data = Gestor.Dominio.Enumeradores.TipoData.DataAtual;
            this.dtpPeriodo.Location = new System.Drawing.Point(18, 117);
            this.dtpPeriodo.Name = "dtpPeriodo";
            this.dtpPeriodo.Size = new System.Drawing.Size(278, 36);
            this.dtpPeriodo.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(337, 117);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Período:";
            // 
            // chkListFornecedor
            // 
            this.chkListFornecedor.EditValue = Singletons.StringTable.GetString(479888);
            this.chkListFornecedor.Location = new System.Drawing.Point(18, 48);
            this.chkListFornecedor.Name = "chkListFornecedor";
            this.chkListFornecedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkListFornecedor.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
        new DevExpress.XtraEditors.Controls.CheckedListBoxItem("RENDA FIXA", "RENDA FIXA", System.Windows.Forms.CheckState.Checked),
        new DevExpress.XtraEditors.Controls.CheckedListBoxItem("RENDA VARIAVEL", "RENDA VARIAVEL", System.Windows.Forms.CheckState.Checked)});
            this.chkListFornecedor.Size = new System.Drawing.Size(278, 20);
            this.chkListFornecedor.TabIndex = 9;
            // 
            // frmRelTotalCompraAjuste
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1121, 571);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpPeriodo);
            this.Controls.Add(this.chkListFornecedor);
            this.Name = "frmRelTotalCompraAjuste";
            this.Text = "Total Nota Compra e Ajuste";
            this.Controls.SetChildIndex(this.chkListFornecedor, 0);
            this.Controls.SetChildIndex(this.dtpPeriodo, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.chkListFornecedor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.ComponentModel.IContainer components;
        private Controles.FiltroPeriodo dtpPeriodo;
        private Label label1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkListFornecedor;
    }
}
