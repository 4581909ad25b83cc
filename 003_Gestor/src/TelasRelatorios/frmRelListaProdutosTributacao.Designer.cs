namespace Gestor.TelasRelatorios
{
    partial class frmRelListaProdutosTributacao
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit edtRegime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblRegime;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboListas;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null) {
                        components.Dispose();
                    }
                }

                base.Dispose(disposing);
            }
            catch (System.Exception ex)
            {
                Gestor.Utilidades.AnalisadorExcecoes.TratarErros(ex, this, disposing);
                throw;
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {
                this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
                this.label2 = new System.Windows.Forms.Label();
                this.lblRegime = new System.Windows.Forms.Label();
                this.edtRegime = new DevExpress.XtraEditors.TextEdit();
                this.cboListas = new DevExpress.XtraEditors.CheckedComboBoxEdit();
                ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
                this.groupControl2.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.edtRegime.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.cboListas.Properties)).BeginInit();
                this.SuspendLayout();
                // 
                // groupControl2
                // 
                this.groupControl2.Controls.Add(this.cboListas);
                this.groupControl2.Controls.Add(this.edtRegime);
                this.groupControl2.Controls.Add(this.lblRegime);
                this.groupControl2.Controls.Add(this.label2);
                this.groupControl2.Location = new System.Drawing.Point(2, 6);
                this.groupControl2.Name = "groupControl2";
                this.groupControl2.Size = new System.Drawing.Size(650, 95);
                this.groupControl2.TabIndex = 1;
                // 
                // label2
                // 
                this.label2.AutoSize = true;
                this.label2.Location = new System.Drawing.Point(11, 40);
                this.label2.Name = "label2";
                this.label2.Size = new System.Drawing.Size(32, 15);
                this.label2.TabIndex = 1;
                this.label2.Text = "Lista:";
                // 
                // lblRegime
                // 
                this.lblRegime.AutoSize = true;
                this.lblRegime.Location = new System.Drawing.Point(11, 15);
                this.lblRegime.Name = "lblRegime";
                this.lblRegime.Size = new System.Drawing.Size(45, 15);
                this.lblRegime.TabIndex = 2;
                this.lblRegime.Text = "Regime";
                // 
                // edtRegime
                // 
                this.edtRegime.Location = new System.Drawing.Point(62, 12);
                this.edtRegime.Name = "edtRegime";
                this.edtRegime.Properties.ReadOnly = true;
                this.edtRegime.Size = new System.Drawing.Size(570, 22);
                this.edtRegime.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.edtRegime.TabIndex = 3;
                // 
                // cboListas
                // 
                this.cboListas.Location = new System.Drawing.Point(62, 38);
                this.cboListas.Name = "cboListas";
                this.cboListas.Size = new System.Drawing.Size(570, 24);
                this.cboListas.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.cboListas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
                this.cboListas.TabIndex = 5;
                // 
                // frmRelListaProdutosTributacao
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(655, 464);
                this.Controls.Add(this.groupControl2);
                this.MaximumSize = new System.Drawing.Size(671, 486);
                this.MinimumSize = new System.Drawing.Size(671, 480);
                this.Name = "frmRelListaProdutosTributacao";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = " Lista de Produtos x Tributação";
                this.Load += new System.EventHandler(this.frmRelListaProdutosTributacao_Load);
                this.Controls.SetChildIndex(this.groupControl2, 0);
                ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
                this.groupControl2.ResumeLayout(false);
                this.groupControl2.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.edtRegime.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.cboListas.Properties)).EndInit();
                this.ResumeLayout(false);

            }
            catch (System.Exception ex)
            {
                Gestor.Utilidades.AnalisadorExcecoes.TratarErros(ex, this);
                throw;
            }
        }

        #endregion
    }
}
