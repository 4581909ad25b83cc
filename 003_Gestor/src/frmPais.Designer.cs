namespace Gestor
{
    partial class frmPais
    {
        private global::System.ComponentModel.IContainer components = null;

        /// <inheritdoc/>
        protected override void Dispose(bool disposing)
        {
            try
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
            catch (global::System.Exception ex)
            {
                Cybevia.Log.Log.Logify(ex, this, disposing);
                throw;
            }
        }

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.lblIdentificacao = new System.Windows.Forms.Label();
            this.txtSigla = new DevExpress.XtraEditors.TextEdit();
            this.lblSigla = new System.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((global::System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSigla.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Modelos.Pais);
            // 
            // txtNome
            // 
            this.txtNome.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.bsDados, "Nome", true));
            this.txtNome.Location = new System.Drawing.Point(131, 28);
            this.txtNome.Name = "txtNome";
            this.txtNome.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtNome.Size = new System.Drawing.Size(268, 20);
            this.txtNome.TabIndex = 2;
            // 
            // lblIdentificacao
            // 
            this.lblIdentificacao.AutoSize = true;
            this.lblIdentificacao.Location = new System.Drawing.Point(10, 31);
            this.lblIdentificacao.Name = "lblIdentificacao";
            this.lblIdentificacao.Size = new System.Drawing.Size(35, 13);
            this.lblIdentificacao.TabIndex = 36;
            this.lblIdentificacao.Text = "Nome";
            // 
            // txtSigla
            // 
            this.txtSigla.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.bsDados, "Sigla", true));
            this.txtSigla.Location = new System.Drawing.Point(131, 51);
            this.txtSigla.Name = "txtSigla";
            this.txtSigla.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtSigla.Size = new System.Drawing.Size(268, 20);
            this.txtSigla.TabIndex = 4;
            // 
            // lblSigla
            // 
            this.lblSigla.AutoSize = true;
            this.lblSigla.Location = new System.Drawing.Point(10, 54);
            this.lblSigla.Name = "lblSigla";
            this.lblSigla.Size = new System.Drawing.Size(31, 13);
            this.lblSigla.TabIndex = 36;
            this.lblSigla.Text = "Sigla";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Italic, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.bsDados, "Id", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelControl1.Location = new System.Drawing.Point(131, 77);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(115, 14);
            this.labelControl1.TabIndex = 37;
            this.labelControl1.Text = "Código do IBGE do País";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Italic, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(131, 94);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(189, 14);
            this.labelControl3.TabIndex = 38;
            this.labelControl3.Text = "Nome";
            // 
            // frmPais
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(425, 150);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.lblIdentificacao);
            this.Controls.Add(this.txtSigla);
            this.Controls.Add(this.lblSigla);
            this.Name = "frmPais";
            this.Text = "frmPais";
            this.Controls.SetChildIndex(this.lblSigla, 0);
            this.Controls.SetChildIndex(this.txtSigla, 0);
            this.Controls.SetChildIndex(this.lblIdentificacao, 0);
            this.Controls.SetChildIndex(this.txtNome, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            ((global::System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSigla.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

            } catch (global::System.Exception __ex) {
                Cybevia.Log.Log.Logify(__ex, this);
                throw;
            }
        }

        private DevExpress.XtraEditors.TextEdit txtNome;
        private global::System.Windows.Forms.Label lblIdentificacao;
        private DevExpress.XtraEditors.TextEdit txtSigla;
        private global::System.Windows.Forms.Label lblSigla;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
