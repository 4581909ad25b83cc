namespace Gestor
{
    partial class frmTributo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private System.Windows.Forms.Label lblNome;
        private DevExpress.XtraEditors.TextEdit txtAliquotaNacional;
        private DevExpress.XtraEditors.TextEdit txtCodigo;
        private System.Windows.Forms.Label lblImportado;
        private System.Windows.Forms.Label lblTotNacional;
        private System.Windows.Forms.Label lblEstadual;
        private DevExpress.XtraEditors.TextEdit txtMunicipal3;
        private DevExpress.XtraEditors.GroupControl grpTributosImportados;
        private DevExpress.XtraEditors.GroupControl grpNacional;
        private DevExpress.XtraEditors.TextEdit txtAliquotaImportada;
        private System.Windows.Forms.Label lblNacionalId;
        private DevExpress.XtraEditors.TextEdit txtEstadual;
        private System.Windows.Forms.Label lblMunicipalId;
        private DevExpress.XtraGrid.GridControl gridDeduTributaria;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMeus;
        private DevExpress.XtraGrid.Columns.GridColumn clNome;
        private DevExpress.XtraGrid.Columns.GridColumn colVlrDedu;
        private DevExpress.XtraEditors.GroupControl grpEstadual;
        private DevExpress.XtraEditors.TextEdit txtAliquotaNacionalEstado;
        private System.Windows.Forms.Label lblTotalEstadual;
        private DevExpress.XtraEditors.TextEdit txtPIS;
        private System.Windows.Forms.Label lblCOFINS;
        private DevExpress.XtraEditors.TextEdit txtCofins;
        private System.Windows.Forms.Label lblPIS;
        private DevExpress.XtraEditors.LabelControl lblDescontoAbatimento;
        private DevExpress.XtraEditors.LabelControl lblMunicipal2;
        private DevExpress.XtraEditors.TextEdit txtMunicipal2;
        private System.Windows.Forms.Label lblMunicipal3;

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
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtAliquotaNacional = new DevExpress.XtraEditors.TextEdit();
            this.txtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.lblImportado = new System.Windows.Forms.Label();
            this.lblTotNacional = new System.Windows.Forms.Label();
            this.lblEstadual = new System.Windows.Forms.Label();
            this.txtMunicipal3 = new DevExpress.XtraEditors.TextEdit();
            this.grpTributosImportados = new DevExpress.XtraEditors.GroupControl();
            this.grpNacional = new DevExpress.XtraEditors.GroupControl();
            this.txtAliquotaImportada = new DevExpress.XtraEditors.TextEdit();
            this.lblNacionalId = new System.Windows.Forms.Label();
            this.txtEstadual = new DevExpress.XtraEditors.TextEdit();
            this.lblMunicipalId = new System.Windows.Forms.Label();
            this.gridDeduTributaria = new DevExpress.XtraGrid.GridControl();
            this.gvMeus = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVlrDedu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpEstadual = new DevExpress.XtraEditors.GroupControl();
            this.txtAliquotaNacionalEstado = new DevExpress.XtraEditors.TextEdit();
            this.lblTotalEstadual = new System.Windows.Forms.Label();
            this.txtPIS = new DevExpress.XtraEditors.TextEdit();
            this.lblCOFINS = new System.Windows.Forms.Label();
            this.txtCofins = new DevExpress.XtraEditors.TextEdit();
            this.lblPIS = new System.Windows.Forms.Label();
            this.lblDescontoAbatimento = new DevExpress.XtraEditors.LabelControl();
            this.lblMunicipal2 = new DevExpress.XtraEditors.LabelControl();
            this.txtMunicipal2 = new DevExpress.XtraEditors.TextEdit();
            this.lblMunicipal3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliquotaNacional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMunicipal3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTributosImportados)).BeginInit();
            this.grpTributosImportados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpNacional)).BeginInit();
            this.grpNacional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliquotaImportada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstadual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDeduTributaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMeus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEstadual)).BeginInit();
            this.grpEstadual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliquotaNacionalEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPIS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCofins.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMunicipal2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(103, 138);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(568, 20);
            this.txtNome.TabIndex = 1;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(62, 141);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(35, 13);
            this.lblNome.TabIndex = 99;
            this.lblNome.Text = "Nome";
            // 
            // txtAliquotaNacional
            // 
            this.txtAliquotaNacional.Location = new System.Drawing.Point(140, 45);
            this.txtAliquotaNacional.Name = "txtAliquotaNacional";
            this.txtAliquotaNacional.Size = new System.Drawing.Size(100, 20);
            this.txtAliquotaNacional.TabIndex = 4;
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(103, 112);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(568, 20);
            this.txtCodigo.TabIndex = 1;
            // 
            // lblImportado
            // 
            this.lblImportado.AutoSize = true;
            this.lblImportado.Location = new System.Drawing.Point(30, 48);
            this.lblImportado.Name = "lblImportado";
            this.lblImportado.Size = new System.Drawing.Size(104, 13);
            this.lblImportado.TabIndex = 99;
            this.lblImportado.Text = "Tributos Importados *";
            // 
            // lblTotNacional
            // 
            this.lblTotNacional.AutoSize = true;
            this.lblTotNacional.Location = new System.Drawing.Point(72, 48);
            this.lblTotNacional.Name = "lblTotNacional";
            this.lblTotNacional.Size = new System.Drawing.Size(62, 13);
            this.lblTotNacional.TabIndex = 99;
            this.lblTotNacional.Text = "Tot.Nacional";
            // 
            // lblEstadual
            // 
            this.lblEstadual.AutoSize = true;
            this.lblEstadual.Location = new System.Drawing.Point(33, 58);
            this.lblEstadual.Name = "lblEstadual";
            this.lblEstadual.Size = new System.Drawing.Size(101, 13);
            this.lblEstadual.TabIndex = 99;
            this.lblEstadual.Text = "Código Estadual *";
            // 
            // txtMunicipal3
            // 
            this.txtMunicipal3.Location = new System.Drawing.Point(140, 84);
            this.txtMunicipal3.Name = "txtMunicipal3";
            this.txtMunicipal3.Size = new System.Drawing.Size(100, 20);
            this.txtMunicipal3.TabIndex = 12;
            // 
            // grpTributosImportados
            // 
            this.grpTributosImportados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Bottom)));
            this.grpTributosImportados.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpTributosImportados.AppearanceCaption.Options.UseFont = true;
            this.grpTributosImportados.AppearanceCaption.Options.UseTextOptions = true;
            this.grpTributosImportados.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpTributosImportados.Controls.Add(this.txtAliquotaImportada);
            this.grpTributosImportados.Controls.Add(this.lblNacionalId);
            this.grpTributosImportados.Location = new System.Drawing.Point(8, 30);
            this.grpTributosImportados.Name = "grpTributosImportados";
            this.grpTributosImportados.Size = new System.Drawing.Size(262, 80);
            this.grpTributosImportados.TabIndex = 5;
            this.grpTributosImportados.Text = "Tributos Importados";
            // 
            // grpNacional
            // 
            this.grpNacional.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpNacional.AppearanceCaption.Options.UseFont = true;
            this.grpNacional.AppearanceCaption.Options.UseTextOptions = true;
            this.grpNacional.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpNacional.Controls.Add(this.lblMunicipal3);
            this.grpNacional.Controls.Add(this.txtMunicipal3);
            this.grpNacional.Controls.Add(this.lblEstadual);
            this.grpNacional.Controls.Add(this.txtEstadual);
            this.grpNacional.Controls.Add(this.lblMunicipalId);
            this.grpNacional.Controls.Add(this.txtAliquotaNacional);
            this.grpNacional.Controls.Add(this.lblTotNacional);
            this.grpNacional.Controls.Add(this.lblImportado);
            this.grpNacional.Controls.Add(this.txtCodigo);
            this.grpNacional.Location = new System.Drawing.Point(300, 110);
            this.grpNacional.Name = "grpNacional";
            this.grpNacional.Size = new System.Drawing.Size(360, 159);
            this.grpNacional.TabIndex = 6;
            this.grpNacional.Text = "Tributos Nacionais";
            // 
            // txtAliquotaImportada
            // 
            this.txtAliquotaImportada.Location = new System.Drawing.Point(140, 45);
            this.txtAliquotaImportada.Name = "txtAliquotaImportada";
            this.txtAliquotaImportada.Size = new System.Drawing.Size(100, 20);
            this.txtAliquotaImportada.TabIndex = 9;
            // 
            // lblNacionalId
            // 
            this.lblNacionalId.AutoSize = true;
            this.lblNacionalId.Location = new System.Drawing.Point(60, 48);
            this.lblNacionalId.Name = "lblNacionalId";
            this.lblNacionalId.Size = new System.Drawing.Size(74, 13);
            this.lblNacionalId.TabIndex = 99;
            this.lblNacionalId.Text = "Alíquota II(%)";
            // 
            // txtEstadual
            // 
            this.txtEstadual.Location = new System.Drawing.Point(140, 97);
            this.txtEstadual.Name = "txtEstadual";
            this.txtEstadual.Size = new System.Drawing.Size(100, 20);
            this.txtEstadual.TabIndex = 11;
            // 
            // lblMunicipalId
            // 
            this.lblMunicipalId.AutoSize = true;
            this.lblMunicipalId.Location = new System.Drawing.Point(24, 71);
            this.lblMunicipalId.Name = "lblMunicipalId";
            this.lblMunicipalId.Size = new System.Drawing.Size(110, 13);
            this.lblMunicipalId.TabIndex = 99;
            this.lblMunicipalId.Text = "Cód.Mun. 2/Est. ADI";
            // 
            // gridDeduTributaria
            // 
            this.gridDeduTributaria.Location = new System.Drawing.Point(663, 140);
            this.gridDeduTributaria.MainView = this.gvMeus;
            this.gridDeduTributaria.Name = "gridDeduTributaria";
            this.gridDeduTributaria.Size = new System.Drawing.Size(360, 347);
            this.gridDeduTributaria.TabIndex = 13;
            this.gridDeduTributaria.TabStop = false;
            this.gridDeduTributaria.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMeus});
            // 
            // gvMeus
            // 
            this.gvMeus.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clNome,
            this.colVlrDedu});
            this.gvMeus.GridControl = this.gridDeduTributaria;
            this.gvMeus.Name = "gvMeus";
            this.gvMeus.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMeus.OptionsView.ShowGroupPanel = false;
            // 
            // clNome
            // 
            this.clNome.Caption = "Nome";
            this.clNome.FieldName = "nome";
            this.clNome.Name = "clNome";
            this.clNome.Visible = true;
            this.clNome.VisibleIndex = 0;
            this.clNome.Width = 120;
            // 
            // colVlrDedu
            // 
            this.colVlrDedu.Caption = "Vlr.Deduzir";
            this.colVlrDedu.DisplayFormat.FormatString = "N2";
            this.colVlrDedu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVlrDedu.FieldName = "vlr";
            this.colVlrDedu.Name = "colVlrDedu";
            this.colVlrDedu.Visible = true;
            this.colVlrDedu.VisibleIndex = 1;
            // 
            // grpEstadual
            // 
            this.grpEstadual.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grpEstadual.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grpEstadual.Appearance.Options.UseBackColor = true;
            this.grpEstadual.Appearance.Options.UseFont = true;
            this.grpEstadual.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpEstadual.AppearanceCaption.Options.UseFont = true;
            this.grpEstadual.AppearanceCaption.Options.UseTextOptions = true;
            this.grpEstadual.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpEstadual.Controls.Add(this.txtAliquotaNacionalEstado);
            this.grpEstadual.Controls.Add(this.lblTotalEstadual);
            this.grpEstadual.Location = new System.Drawing.Point(663, 30);
            this.grpEstadual.Name = "grpEstadual";
            this.grpEstadual.Size = new System.Drawing.Size(288, 80);
            this.grpEstadual.TabIndex = 7;
            this.grpEstadual.Text = "Tributos Estaduais";
            // 
            // txtAliquotaNacionalEstado
            // 
            this.txtAliquotaNacionalEstado.Location = new System.Drawing.Point(140, 45);
            this.txtAliquotaNacionalEstado.Name = "txtAliquotaNacionalEstado";
            this.txtAliquotaNacionalEstado.Size = new System.Drawing.Size(100, 20);
            this.txtAliquotaNacionalEstado.TabIndex = 14;
            // 
            // lblTotalEstadual
            // 
            this.lblTotalEstadual.AutoSize = true;
            this.lblTotalEstadual.Location = new System.Drawing.Point(86, 48);
            this.lblTotalEstadual.Name = "lblTotalEstadual";
            this.lblTotalEstadual.Size = new System.Drawing.Size(48, 13);
            this.lblTotalEstadual.TabIndex = 99;
            this.lblTotalEstadual.Text = "Total *(%)";
            // 
            // txtPIS
            // 
            this.txtPIS.Location = new System.Drawing.Point(140, 32);
            this.txtPIS.Name = "txtPIS";
            this.txtPIS.Size = new System.Drawing.Size(100, 20);
            this.txtPIS.TabIndex = 2;
            // 
            // lblCOFINS
            // 
            this.lblCOFINS.AutoSize = true;
            this.lblCOFINS.Location = new System.Drawing.Point(87, 62);
            this.lblCOFINS.Name = "lblCOFINS";
            this.lblCOFINS.Size = new System.Drawing.Size(47, 13);
            this.lblCOFINS.TabIndex = 99;
            this.lblCOFINS.Text = "Cofins(%)";
            // 
            // txtCofins
            // 
            this.txtCofins.Location = new System.Drawing.Point(140, 58);
            this.txtCofins.Name = "txtCofins";
            this.txtCofins.Size = new System.Drawing.Size(100, 20);
            this.txtCofins.TabIndex = 3;
            // 
            // lblPIS
            // 
            this.lblPIS.AutoSize = true;
            this.lblPIS.Location = new System.Drawing.Point(109, 35);
            this.lblPIS.Name = "lblPIS";
            this.lblPIS.Size = new System.Drawing.Size(25, 13);
            this.lblPIS.TabIndex = 99;
            this.lblPIS.Text = "PIS(%)";
            // 
            // lblDescontoAbatimento
            // 
            this.lblDescontoAbatimento.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.lblDescontoAbatimento.Appearance.Options.UseFont = true;
            this.lblDescontoAbatimento.Location = new System.Drawing.Point(663, 119);
            this.lblDescontoAbatimento.Name = "lblDescontoAbatimento";
            this.lblDescontoAbatimento.Size = new System.Drawing.Size(86, 15);
            this.lblDescontoAbatimento.TabIndex = 100;
            this.lblDescontoAbatimento.Text = "Desconto Total";
            // 
            // lblMunicipal2
            // 
            this.lblMunicipal2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.lblMunicipal2.Appearance.Options.UseFont = true;
            this.lblMunicipal2.Location = new System.Drawing.Point(39, 165);
            this.lblMunicipal2.Name = "lblMunicipal2";
            this.lblMunicipal2.Size = new System.Drawing.Size(85, 15);
            this.lblMunicipal2.TabIndex = 100;
            this.lblMunicipal2.Text = "Retenção ISS *";
            // 
            // txtMunicipal2
            // 
            this.txtMunicipal2.Location = new System.Drawing.Point(140, 163);
            this.txtMunicipal2.Name = "txtMunicipal2";
            this.txtMunicipal2.Size = new System.Drawing.Size(100, 20);
            this.txtMunicipal2.TabIndex = 15;
            // 
            // lblMunicipal3
            // 
            this.lblMunicipal3.AutoSize = true;
            this.lblMunicipal3.Location = new System.Drawing.Point(6, 87);
            this.lblMunicipal3.Name = "lblMunicipal3";
            this.lblMunicipal3.Size = new System.Drawing.Size(128, 13);
            this.lblMunicipal3.TabIndex = 99;
            this.lblMunicipal3.Text = "Cód.Mun.3/Denom. EST";
            // 
            // frmTributo
            // 
            this.AllowResize = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1031, 518);
            this.Controls.Add(this.gridDeduTributaria);
            this.Controls.Add(this.grpEstadual);
            this.Controls.Add(this.grpNacional);
            this.Controls.Add(this.grpTributosImportados);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.txtMunicipal2);
            this.Controls.Add(this.lblDescontoAbatimento);
            this.Controls.Add(this.lblMunicipal2);
            this.Controls.Add(this.txtCofins);
            this.Controls.Add(this.lblCOFINS);
            this.Controls.Add(this.lblPIS);
            this.Controls.Add(this.txtPIS);
            this.MinimumSize = new System.Drawing.Size(508, 340);
            this.Name = "frmTributo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmTributo_Load);
            this.Controls.SetChildIndex(this.txtNome, 0);
            this.Controls.SetChildIndex(this.lblNome, 0);
            this.Controls.SetChildIndex(this.lblPIS, 0);
            this.Controls.SetChildIndex(this.txtPIS, 0);
            this.Controls.SetChildIndex(this.lblCOFINS, 0);
            this.Controls.SetChildIndex(this.txtCofins, 0);
            this.Controls.SetChildIndex(this.lblMunicipal2, 0);
            this.Controls.SetChildIndex(this.lblDescontoAbatimento, 0);
            this.Controls.SetChildIndex(this.txtMunicipal2, 0);
            this.Controls.SetChildIndex(this.grpTributosImportados, 0);
            this.Controls.SetChildIndex(this.grpNacional, 0);
            this.Controls.SetChildIndex(this.grpEstadual, 0);
            this.Controls.SetChildIndex(this.gridDeduTributaria, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliquotaNacional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMunicipal3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTributosImportados)).EndInit();
            this.grpTributosImportados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpNacional)).EndInit();
            this.grpNacional.ResumeLayout(false);
            this.grpNacional.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliquotaImportada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstadual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDeduTributaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMeus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEstadual)).EndInit();
            this.grpEstadual.ResumeLayout(false);
            this.grpEstadual.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliquotaNacionalEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPIS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCofins.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMunicipal2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
