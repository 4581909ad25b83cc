namespace Gestor.Views.Sistema
{
    partial class frmLiberacao
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblLicenca;
        private DevExpress.XtraEditors.GroupControl grcLiberacao;
        private DevExpress.XtraEditors.LabelControl lblCodLiberacao;
        private System.Windows.Forms.Label lbl1;
        private DevExpress.XtraEditors.SimpleButton btnCliqueParaLiberar;
        private DevExpress.XtraEditors.ButtonEdit txtCNPJ;
        private DevExpress.XtraEditors.MemoEdit txtCodLiberacao;
        private System.Windows.Forms.Label lbl2;
        private DevExpress.XtraEditors.TextEdit txtCodAtivacao;
        private DevExpress.XtraEditors.SimpleButton bnGerarLiberar;
        private System.Windows.Forms.Label lbl3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage tabGerarChave;
        private DevExpress.XtraTab.XtraTabPage tabExecutarLiberacao;

        #region Windows Form Designer generated code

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
        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLiberacao));
            this.lblLicenca = new System.Windows.Forms.Label();
            this.grcLiberacao = new DevExpress.XtraEditors.GroupControl();
            this.lblCodLiberacao = new DevExpress.XtraEditors.LabelControl();
            this.lbl1 = new System.Windows.Forms.Label();
            this.btnCliqueParaLiberar = new DevExpress.XtraEditors.SimpleButton();
            this.txtCNPJ = new DevExpress.XtraEditors.ButtonEdit();
            this.txtCodLiberacao = new DevExpress.XtraEditors.MemoEdit();
            this.lbl2 = new System.Windows.Forms.Label();
            this.txtCodAtivacao = new DevExpress.XtraEditors.TextEdit();
            this.bnGerarLiberar = new DevExpress.XtraEditors.SimpleButton();
            this.lbl3 = new System.Windows.Forms.Label();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabGerarChave = new DevExpress.XtraTab.XtraTabPage();
            this.tabExecutarLiberacao = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.grcLiberacao)).BeginInit();
            this.grcLiberacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCNPJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodLiberacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodAtivacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.tabGerarChave.SuspendLayout();
            this.tabExecutarLiberacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLicenca
            // 
            this.lblLicenca.AutoSize = true;
            this.lblLicenca.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicenca.Location = new System.Drawing.Point(184, 28);
            this.lblLicenca.Name = "lblLicenca";
            this.lblLicenca.Size = new System.Drawing.Size(100, 13);
            this.lblLicenca.TabIndex = 2;
            this.lblLicenca.Text = "Código de liberação";
            // 
            // grcLiberacao
            // 
            this.grcLiberacao.Controls.Add(this.lblCodLiberacao);
            this.grcLiberacao.Location = new System.Drawing.Point(4, 51);
            this.grcLiberacao.Name = "grcLiberacao";
            this.grcLiberacao.Size = new System.Drawing.Size(937, 70);
            this.grcLiberacao.TabIndex = 3;
            this.grcLiberacao.Text = "Dados da licença:";
            // 
            // lblCodLiberacao
            // 
            this.lblCodLiberacao.AllowHtmlString = true;
            this.lblCodLiberacao.Appearance.Options.UseTextOptions = true;
            this.lblCodLiberacao.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblCodLiberacao.Location = new System.Drawing.Point(3, 30);
            this.lblCodLiberacao.Name = "lblCodLiberacao";
            this.lblCodLiberacao.Size = new System.Drawing.Size(4, 13);
            this.lblCodLiberacao.TabIndex = 0;
            this.lblCodLiberacao.Text = resources.GetString("lblCodLiberacao.Text");
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1.Location = new System.Drawing.Point(4, 7);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(96, 13);
            this.lbl1.TabIndex = 2;
            this.lbl1.Text = "CNPJ da matriz:";
            // 
            // btnCliqueParaLiberar
            // 
            this.btnCliqueParaLiberar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCliqueParaLiberar.ImageOptions.SvgImage")));
            this.btnCliqueParaLiberar.Location = new System.Drawing.Point(4, 429);
            this.btnCliqueParaLiberar.Name = "btnCliqueParaLiberar";
            this.btnCliqueParaLiberar.Size = new System.Drawing.Size(92, 24);
            this.btnCliqueParaLiberar.TabIndex = 10;
            this.btnCliqueParaLiberar.Text = "Liberar";
            this.btnCliqueParaLiberar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // txtCNPJ
            // 
            this.txtCNPJ.Location = new System.Drawing.Point(4, 25);
            this.txtCNPJ.Name = "txtCNPJ";
            this.txtCNPJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCNPJ.Properties.ReadOnly = true;
            this.txtCNPJ.Size = new System.Drawing.Size(174, 20);
            this.txtCNPJ.TabIndex = 1;
            this.txtCNPJ.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCNPJ_ButtonClick);
            // 
            // txtCodLiberacao
            // 
            this.txtCodLiberacao.Location = new System.Drawing.Point(4, 25);
            this.txtCodLiberacao.Name = "txtCodLiberacao";
            this.txtCodLiberacao.Size = new System.Drawing.Size(927, 237);
            this.txtCodLiberacao.TabIndex = 15;
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2.Location = new System.Drawing.Point(4, 7);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(120, 13);
            this.lbl2.TabIndex = 2;
            this.lbl2.Text = "Código de ativação:";
            // 
            // txtCodAtivacao
            // 
            this.txtCodAtivacao.Location = new System.Drawing.Point(4, 25);
            this.txtCodAtivacao.Name = "txtCodAtivacao";
            this.txtCodAtivacao.Size = new System.Drawing.Size(918, 20);
            this.txtCodAtivacao.TabIndex = 1;
            // 
            // bnGerarLiberar
            // 
            this.bnGerarLiberar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bnGerarLiberar.ImageOptions.SvgImage")));
            this.bnGerarLiberar.Location = new System.Drawing.Point(102, 429);
            this.bnGerarLiberar.Name = "bnGerarLiberar";
            this.bnGerarLiberar.Size = new System.Drawing.Size(137, 23);
            this.bnGerarLiberar.TabIndex = 11;
            this.bnGerarLiberar.Text = "Gerar chave de liberação";
            this.bnGerarLiberar.Click += new System.EventHandler(this.btnGerarLiberar_Click);
            // 
            // lbl3
            // 
            this.lbl3.AutoSize = true;
            this.lbl3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3.Location = new System.Drawing.Point(4, 7);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(124, 13);
            this.lbl3.TabIndex = 2;
            this.lbl3.Text = "Código de liberação:";
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Location = new System.Drawing.Point(2, 127);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.tabGerarChave;
            this.xtraTabControl.Size = new System.Drawing.Size(941, 296);
            this.xtraTabControl.TabIndex = 12;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGerarChave,
            this.tabExecutarLiberacao});
            // 
            // tabGerarChave
            // 
            this.tabGerarChave.Controls.Add(this.txtCodLiberacao);
            this.tabGerarChave.Controls.Add(this.lbl2);
            this.tabGerarChave.Name = "tabGerarChave";
            this.tabGerarChave.Size = new System.Drawing.Size(935, 268);
            this.tabGerarChave.Text = "Gerar chave de liberação";
            // 
            // tabExecutarLiberacao
            // 
            this.tabExecutarLiberacao.Controls.Add(this.txtCodAtivacao);
            this.tabExecutarLiberacao.Controls.Add(this.lbl3);
            this.tabExecutarLiberacao.Name = "tabExecutarLiberacao";
            this.tabExecutarLiberacao.PageEnabled = false;
            this.tabExecutarLiberacao.Size = new System.Drawing.Size(935, 268);
            this.tabExecutarLiberacao.Text = "Executar liberação";
            // 
            // frmLiberacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(945, 458);
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.btnCliqueParaLiberar);
            this.Controls.Add(this.bnGerarLiberar);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.grcLiberacao);
            this.Controls.Add(this.lblLicenca);
            this.Controls.Add(this.txtCNPJ);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLiberacao";
            this.Text = "Liberação/Geração de chave de acesso";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLiberacao_FormClosing);
            this.Load += new System.EventHandler(this.Form_Load);
            this.Controls.SetChildIndex(this.txtCNPJ, 0);
            this.Controls.SetChildIndex(this.lblLicenca, 0);
            this.Controls.SetChildIndex(this.grcLiberacao, 0);
            this.Controls.SetChildIndex(this.lbl1, 0);
            this.Controls.SetChildIndex(this.bnGerarLiberar, 0);
            this.Controls.SetChildIndex(this.btnCliqueParaLiberar, 0);
            this.Controls.SetChildIndex(this.xtraTabControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grcLiberacao)).EndInit();
            this.grcLiberacao.ResumeLayout(false);
            this.grcLiberacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCNPJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodLiberacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodAtivacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.tabGerarChave.ResumeLayout(false);
            this.tabGerarChave.PerformLayout();
            this.tabExecutarLiberacao.ResumeLayout(false);
            this.tabExecutarLiberacao.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
