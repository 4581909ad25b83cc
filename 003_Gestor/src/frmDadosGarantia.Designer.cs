namespace Gestor
{
    //<summary>
    //frmDadosGarantia
    //</summary>
    public partial class frmDadosGarantia
    {
        //<summary>
        //Required designer variable.
        //</summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows

        private System.Windows.Forms.Label label;
        private DevExpress.XtraEditors.TextEdit item;
        private DevExpress.XtraEditors.TextEdit quantidadeDias;
        private System.Windows.Forms.Label labelQuantidadeDias;
        private DevExpress.XtraEditors.MemoEdit observacoes;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.SimpleButton cancelar;
        private DevExpress.XtraEditors.SimpleButton ok;
        
        #endregion
        
        #region Windows Form Designer generated code
        //<summary>
        //Required method for designer support - do not modify
        //the contents of this method with the code editor.
        //</summary>
        private void InitializeComponent()
        {
            this.label = new System.Windows.Forms.Label();
            this.item = new DevExpress.XtraEditors.TextEdit();
            this.quantidadeDias = new DevExpress.XtraEditors.TextEdit();
            this.labelQuantidadeDias = new System.Windows.Forms.Label();
            this.observacoes = new DevExpress.XtraEditors.MemoEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.cancelar = new DevExpress.XtraEditors.SimpleButton();
            this.ok = new DevExpress.XtraEditors.SimpleButton();

            this.item.Properties.BeginInit();
            this.quantidadeDias.Properties.BeginInit();
            this.observacoes.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Location = new System.Drawing.Point(17, 13);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(232, 13);
            this.label.TabIndex = 0;
            this.label.Text = "Informe os dados da garantia do item do orçamento.";
            // 
            // item
            // 
            this.item.EnterMoveNextControl = true;
            this.item.Location = new System.Drawing.Point(145, 63);
            this.item.Name = "item";
            this.item.Properties.ReadOnly = true;
            this.item.Size = new System.Drawing.Size(64, 20);
            this.item.TabIndex = 2;
            this.item.TabStop = false;
            // 
            // quantidadeDias
            // 
            this.quantidadeDias.EnterMoveNextControl = true;
            this.quantidadeDias.Location = new System.Drawing.Point(145, 37);
            this.quantidadeDias.Name = "quantidadeDias";
            this.quantidadeDias.Size = new System.Drawing.Size(64, 20);
            this.quantidadeDias.TabIndex = 1;
            // 
            // labelQuantidadeDias
            // 
            this.labelQuantidadeDias.AutoSize = true;
            this.labelQuantidadeDias.Location = new System.Drawing.Point(17, 41);
            this.labelQuantidadeDias.Name = "labelQuantidadeDias";
            this.labelQuantidadeDias.Size = new System.Drawing.Size(122, 13);
            this.labelQuantidadeDias.TabIndex = 3;
            this.labelQuantidadeDias.Text = "Quantidade de Dias para Pagto.\r\n";
            // 
            // observacoes
            // 
            this.observacoes.EnterMoveNextControl = true;
            this.observacoes.Location = new System.Drawing.Point(145, 89);
            this.observacoes.Name = "observacoes";
            this.observacoes.Size = new System.Drawing.Size(238, 75);
            this.observacoes.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Observações";
            // 
            // cancelar
            // 
            this.cancelar.Image = global::Gestor.Properties.Resources.Cancelar;
            this.cancelar.Location = new System.Drawing.Point(89, 170);
            this.cancelar.Name = "cancelar";
            this.cancelar.Size = new System.Drawing.Size(75, 23);
            this.cancelar.TabIndex = 9;
            this.cancelar.Text = "&Cancelar";
            this.cancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // ok
            // 
            this.ok.Image = global::Gestor.Properties.Resources.OK;
            this.ok.Location = new System.Drawing.Point(8, 170);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(75, 23);
            this.ok.TabIndex = 8;
            this.ok.Text = "&OK";
            this.ok.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmDadosGarantia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(398, 201);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.cancelar);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.observacoes);
            this.Controls.Add(this.quantidadeDias);
            this.Controls.Add(this.labelQuantidadeDias);
            this.Controls.Add(this.item);
            this.Controls.Add(this.label);
            this.KeyPreview = true;
            this.Name = "frmDadosGarantia";
            this.Text = "Garantia";
            this.Load += new System.EventHandler(this.frmDadosGarantia_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDadosGarantia_KeyUp);
            this.Controls.SetChildIndex(this.label, 0);
            this.Controls.SetChildIndex(this.item, 0);
            this.Controls.SetChildIndex(this.labelQuantidadeDias, 0);
            this.Controls.SetChildIndex(this.quantidadeDias, 0);
            this.Controls.SetChildIndex(this.observacoes, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.cancelar, 0);
            this.Controls.SetChildIndex(this.ok, 0);

            this.item.Properties.EndInit();
            this.quantidadeDias.Properties.EndInit();
            this.observacoes.Properties.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
