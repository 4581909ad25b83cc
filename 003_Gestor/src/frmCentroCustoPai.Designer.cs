namespace Gestor
{
    partial class frmCentroCustoPai
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton cancelar;
        private DevExpress.XtraEditors.SimpleButton proximo;
        private System.Windows.Forms.Label lblCentroCustoPai;
        private System.Windows.Forms.BindingSource bsCentroCustoPai;
        private DevExpress.XtraEditors.LookUpEdit cCentroCustoPai;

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
            this.components = new System.ComponentModel.Container();
            this.cancelar = new DevExpress.XtraEditors.SimpleButton();
            this.proximo = new DevExpress.XtraEditors.SimpleButton();
            this.lblCentroCustoPai = new System.Windows.Forms.Label();
            this.cCentroCustoPai = new DevExpress.XtraEditors.LookUpEdit();
            this.bsCentroCustoPai = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cCentroCustoPai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCentroCustoPai)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelar
            // 
            this.cancelar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelar.Appearance.Options.UseFont = true;
            this.cancelar.Location = new System.Drawing.Point(216, 72);
            this.cancelar.Name = "cancelar";
            this.cancelar.Size = new System.Drawing.Size(75, 25);
            this.cancelar.TabIndex = 2;
            this.cancelar.Text = "Cancelar";
            this.cancelar.Click += new System.EventHandler(this.cancelar_Click);
            // 
            // proximo
            // 
            this.proximo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.proximo.Appearance.Options.UseFont = true;
            this.proximo.Location = new System.Drawing.Point(297, 72);
            this.proximo.Name = "proximo";
            this.proximo.Size = new System.Drawing.Size(75, 25);
            this.proximo.TabIndex = 1;
            this.proximo.Text = "Próximo";
            this.proximo.Click += new System.EventHandler(this.proximo_Click);
            // 
            // lblCentroCustoPai
            // 
            this.lblCentroCustoPai.AutoSize = true;
            this.lblCentroCustoPai.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCentroCustoPai.Location = new System.Drawing.Point(12, 14);
            this.lblCentroCustoPai.Name = "lblCentroCustoPai";
            this.lblCentroCustoPai.Size = new System.Drawing.Size(198, 16);
            this.lblCentroCustoPai.TabIndex = 3;
            this.lblCentroCustoPai.Text = "Selecione o centro de custo pai:";
            // 
            // cCentroCustoPai
            // 
            this.cCentroCustoPai.Location = new System.Drawing.Point(12, 36);
            this.cCentroCustoPai.Name = "cCentroCustoPai";
            this.cCentroCustoPai.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cCentroCustoPai.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id")});
            this.cCentroCustoPai.Properties.DataSource = this.bsCentroCustoPai;
            this.cCentroCustoPai.Properties.NullText = "Centro de Custo Pai";
            this.cCentroCustoPai.Size = new System.Drawing.Size(360, 20);
            this.cCentroCustoPai.TabIndex = 0;
            // 
            // bsCentroCustoPai
            // 
            this.bsCentroCustoPai.DataSource = typeof(Gestor.Modelos.CentroCusto);
            // 
            // frmCentroCustoPai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 109);
            this.Controls.Add(this.cCentroCustoPai);
            this.Controls.Add(this.cancelar);
            this.Controls.Add(this.proximo);
            this.Controls.Add(this.lblCentroCustoPai);
            this.Name = "frmCentroCustoPai";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Centro de Custo Pai";
            this.Load += new System.EventHandler(this.frmCentroCustoPai_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cCentroCustoPai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCentroCustoPai)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
