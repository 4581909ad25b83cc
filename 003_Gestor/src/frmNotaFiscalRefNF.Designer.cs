namespace Gestor
{
    partial class frmNotaFiscalRefNF
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.RadioGroup rgTipoChave;
        private DevExpress.XtraEditors.GroupControl gbConsultarPorChave;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit teChaveAcesso;
        private DevExpress.XtraEditors.SimpleButton btnConsultarChave;
        private DevExpress.XtraEditors.GroupControl gbConsultarPorDados;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.TextEdit teNumeroNFe;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit teSerieNFe;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit teValorTotalNFe;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit teCNPJEmitente;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUFEmitente;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private System.Windows.Forms.BindingSource bsNotaFiscal;
        private DevExpress.XtraEditors.ComboBoxEdit cmbModelo;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNotaFiscalRefNF));
            this.rgTipoChave = new DevExpress.XtraEditors.RadioGroup();
            this.bsNotaFiscal = new System.Windows.Forms.BindingSource(this.components);
            this.gbConsultarPorChave = new DevExpress.XtraEditors.GroupControl();
            this.label2 = new System.Windows.Forms.Label();
            this.teChaveAcesso = new DevExpress.XtraEditors.TextEdit();
            this.btnConsultarChave = new DevExpress.XtraEditors.SimpleButton();
            this.gbConsultarPorDados = new DevExpress.XtraEditors.GroupControl();
            this.label11 = new System.Windows.Forms.Label();
            this.teNumeroNFe = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.teSerieNFe = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.teValorTotalNFe = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.teCNPJEmitente = new DevExpress.XtraEditors.TextEdit();
            this.cmbUFEmitente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.cmbModelo = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTipoChave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaFiscal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbConsultarPorChave)).BeginInit();
            this.gbConsultarPorChave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teChaveAcesso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbConsultarPorDados)).BeginInit();
            this.gbConsultarPorDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUFEmitente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumeroNFe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSerieNFe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teValorTotalNFe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCNPJEmitente.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imgLogo
            // 
            this.imgLogo.Size = new System.Drawing.Size(533, 54);
            // 
            // rgTipoChave
            // 
            this.rgTipoChave.EnterMoveNextControl = true;
            this.rgTipoChave.Location = new System.Drawing.Point(13, 60);
            this.rgTipoChave.Name = "rgTipoChave";
            this.rgTipoChave.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("NFe", "NF-e"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("NF", "NF Modelo 1/1A"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("NFCe", "NFC-e"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CTe", "CT-e")});
            this.rgTipoChave.Size = new System.Drawing.Size(511, 27);
            this.rgTipoChave.TabIndex = 1;
            this.rgTipoChave.SelectedIndexChanged += new System.EventHandler(this.rgTipoChave_SelectedIndexChanged);
            // 
            // bsNotaFiscal
            // 
            this.bsNotaFiscal.DataSource = typeof(Gestor.Modelos.NotaFiscalReferenciada);
            // 
            // gbConsultarPorChave
            // 
            this.gbConsultarPorChave.Controls.Add(this.btnConsultarChave);
            this.gbConsultarPorChave.Controls.Add(this.label2);
            this.gbConsultarPorChave.Controls.Add(this.teChaveAcesso);
            this.gbConsultarPorChave.Location = new System.Drawing.Point(12, 93);
            this.gbConsultarPorChave.Name = "gbConsultarPorChave";
            this.gbConsultarPorChave.Size = new System.Drawing.Size(508, 175);
            this.gbConsultarPorChave.TabIndex = 2;
            this.gbConsultarPorChave.Text = "NFe/NFCe - Dados Chave de Acesso ( 44 digitos )";
            // 
            // btnConsultarChave
            // 
            this.btnConsultarChave.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultarChave.Image")));
            this.btnConsultarChave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnConsultarChave.Location = new System.Drawing.Point(415, 85);
            this.btnConsultarChave.Name = "btnConsultarChave";
            this.btnConsultarChave.Size = new System.Drawing.Size(75, 23);
            this.btnConsultarChave.TabIndex = 10;
            this.btnConsultarChave.Click += new System.EventHandler(this.btnConsultarChave_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Chave de Acesso:";
            // 
            // teChaveAcesso
            // 
            this.teChaveAcesso.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsNotaFiscal, "Chave", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.teChaveAcesso.EnterMoveNextControl = true;
            this.teChaveAcesso.Location = new System.Drawing.Point(15, 47);
            this.teChaveAcesso.Name = "teChaveAcesso";
            this.teChaveAcesso.Properties.MaxLength = 44;
            this.teChaveAcesso.Size = new System.Drawing.Size(472, 20);
            this.teChaveAcesso.TabIndex = 9;
            // 
            // gbConsultarPorDados
            // 
            this.gbConsultarPorDados.Controls.Add(this.cmbModelo);
            this.gbConsultarPorDados.Controls.Add(this.cmbUFEmitente);
            this.gbConsultarPorDados.Controls.Add(this.label11);
            this.gbConsultarPorDados.Controls.Add(this.teNumeroNFe);
            this.gbConsultarPorDados.Controls.Add(this.label10);
            this.gbConsultarPorDados.Controls.Add(this.teSerieNFe);
            this.gbConsultarPorDados.Controls.Add(this.label4);
            this.gbConsultarPorDados.Controls.Add(this.label5);
            this.gbConsultarPorDados.Controls.Add(this.label6);
            this.gbConsultarPorDados.Controls.Add(this.teValorTotalNFe);
            this.gbConsultarPorDados.Controls.Add(this.label7);
            this.gbConsultarPorDados.Controls.Add(this.teCNPJEmitente);
            this.gbConsultarPorDados.Location = new System.Drawing.Point(13, 93);
            this.gbConsultarPorDados.Name = "gbConsultarPorDados";
            this.gbConsultarPorDados.Size = new System.Drawing.Size(508, 175);
            this.gbConsultarPorDados.TabIndex = 11;
            this.gbConsultarPorDados.Text = "NFe/NFCe - Dados Completos";
            // 
            // cmbModelo
            // 
            this.cmbModelo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsNotaFiscal, "Modelo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbModelo.EnterMoveNextControl = true;
            this.cmbModelo.Location = new System.Drawing.Point(253, 149);
            this.cmbModelo.Name = "cmbModelo";
            this.cmbModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbModelo.Properties.Items.AddRange(new object[] {
            "55 - NF-e - Nota Fiscal Eletrônica",
            "65 - NFC-e - Nota Fiscal Consumidor Eletrônica"});
            this.cmbModelo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbModelo.Size = new System.Drawing.Size(238, 20);
            this.cmbModelo.TabIndex = 20;
            this.cmbModelo.Tag = "Modelo";
            // 
            // cmbUFEmitente
            // 
            this.cmbUFEmitente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsNotaFiscal, "UF", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbUFEmitente.EnterMoveNextControl = true;
            this.cmbUFEmitente.Location = new System.Drawing.Point(253, 107);
            this.cmbUFEmitente.Name = "cmbUFEmitente";
            this.cmbUFEmitente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUFEmitente.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbUFEmitente.Size = new System.Drawing.Size(49, 20);
            this.cmbUFEmitente.TabIndex = 16;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(13, 49);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "Número da NF:";
            // 
            // teNumeroNFe
            // 
            this.teNumeroNFe.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsNotaFiscal, "Numero", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.teNumeroNFe.EnterMoveNextControl = true;
            this.teNumeroNFe.Location = new System.Drawing.Point(12, 65);
            this.teNumeroNFe.Name = "teNumeroNFe";
            this.teNumeroNFe.Properties.Mask.EditMask = "d";
            this.teNumeroNFe.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teNumeroNFe.Size = new System.Drawing.Size(110, 20);
            this.teNumeroNFe.TabIndex = 11;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 133);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(79, 13);
            this.label10.TabIndex = 16;
            this.label10.Text = "Série da NF-e*:";
            // 
            // teSerieNFe
            // 
            this.teSerieNFe.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsNotaFiscal, "Serie", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.teSerieNFe.EnterMoveNextControl = true;
            this.teSerieNFe.Location = new System.Drawing.Point(13, 149);
            this.teSerieNFe.Name = "teSerieNFe";
            this.teSerieNFe.Properties.Mask.EditMask = "d";
            this.teSerieNFe.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teSerieNFe.Size = new System.Drawing.Size(110, 20);
            this.teSerieNFe.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(253, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "UF";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(253, 133);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Modelo";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(378, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Vlr. Total da NF:";
            // 
            // teValorTotalNFe
            // 
            this.teValorTotalNFe.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsNotaFiscal, "ValorTotalNF", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.teValorTotalNFe.EnterMoveNextControl = true;
            this.teValorTotalNFe.Location = new System.Drawing.Point(378, 65);
            this.teValorTotalNFe.Name = "teValorTotalNFe";
            this.teValorTotalNFe.Properties.Mask.EditMask = "c";
            this.teValorTotalNFe.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teValorTotalNFe.Size = new System.Drawing.Size(109, 20);
            this.teValorTotalNFe.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(128, 89);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(103, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "CNPJ do Emitente*:";
            // 
            // teCNPJEmitente
            // 
            this.teCNPJEmitente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsNotaFiscal, "CNPJEmitente", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.teCNPJEmitente.EnterMoveNextControl = true;
            this.teCNPJEmitente.Location = new System.Drawing.Point(128, 107);
            this.teCNPJEmitente.Name = "teCNPJEmitente";
            this.teCNPJEmitente.Properties.Mask.EditMask = "99,999,999/9999-99";
            this.teCNPJEmitente.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.teCNPJEmitente.Size = new System.Drawing.Size(119, 20);
            this.teCNPJEmitente.TabIndex = 13;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Image = global::Gestor.Properties.Resources.Cancelar;
            this.btnCancelar.Location = new System.Drawing.Point(447, 308);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 13;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnOK
            // 
            this.btnOK.Image = global::Gestor.Properties.Resources.Confirmar;
            this.btnOK.Location = new System.Drawing.Point(366, 308);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmNotaFiscalRefNF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 340);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbConsultarPorDados);
            this.Controls.Add(this.gbConsultarPorChave);
            this.Controls.Add(this.rgTipoChave);
            this.KeyPreview = true;
            this.Name = "frmNotaFiscalRefNF";
            this.Text = "Dados Nota Fiscal";
            this.Load += new System.EventHandler(this.frmNotaFiscalRefNF_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmNotaFiscalRefNF_KeyDown);
            this.Controls.SetChildIndex(this.rgTipoChave, 0);
            this.Controls.SetChildIndex(this.gbConsultarPorChave, 0);
            this.Controls.SetChildIndex(this.gbConsultarPorDados, 0);
            this.Controls.SetChildIndex(this.imgLogo, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTipoChave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaFiscal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbConsultarPorChave)).EndInit();
            this.gbConsultarPorChave.ResumeLayout(false);
            this.gbConsultarPorChave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teChaveAcesso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbConsultarPorDados)).EndInit();
            this.gbConsultarPorDados.ResumeLayout(false);
            this.gbConsultarPorDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUFEmitente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumeroNFe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSerieNFe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teValorTotalNFe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCNPJEmitente.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
