using System;

namespace Gestor
{
    partial class frmManifestacaoDestinatario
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManifestacaoDestinatario));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnNovoCarbon = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnManifestar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.pnlPesquisa = new System.Windows.Forms.Panel();
            this.pagePesquisa = new DevExpress.XtraEditors.GroupControl();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbSituacao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnPesquisar = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBusca = new DevExpress.XtraEditors.TextEdit();
            this.filtroPeriodo = new Gestor.Controles.FiltroPeriodo();
            this.grdViewManifestacaoConfigCadastro = new DevExpress.XtraGrid.GridControl();
            this.cfeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewCFe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grcStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grcData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grcChaveAcesso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grcValorTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grcRazaoSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grcCpf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grcCnpj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grcNSU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grcDataAutorizacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grcNumeroNotaFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grcEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grcDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grcUF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grcNFManifestada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.pnlPesquisa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pagePesquisa)).BeginInit();
            this.pagePesquisa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSituacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewManifestacaoConfigCadastro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCFe)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnNovoCarbon,
            this.btnManifestar});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 23;
            // 
            // bar1
            // 
            this.bar1.BarName = "Ferramentas";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(200, 150);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNovoCarbon),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnManifestar)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Ferramentas";
            // 
            // btnNovoCarbon
            // 
            this.btnNovoCarbon.Caption = "Novo";
            this.btnNovoCarbon.Id = 7;
            this.btnNovoCarbon.LargeGlyph = global::Gestor.Properties.Resources.edit_document_icon_new_16x16;
            this.btnNovoCarbon.Name = "btnNovoCarbon";
            this.btnNovoCarbon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNovoCarbon_ItemClick);
            // 
            // btnManifestar
            // 
            this.btnManifestar.Caption = "Manifestar";
            this.btnManifestar.Id = 10;
            this.btnManifestar.LargeGlyph = global::Gestor.Properties.Resources.document_check_icon_32x32;
            this.btnManifestar.Name = "btnManifestar";
            this.btnManifestar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnManifestar_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1174, 30);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 582);
            this.barDockControlBottom.Size = new System.Drawing.Size(1174, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 30);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 552);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1174, 30);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 552);
            // 
            // pnlPesquisa
            // 
            this.pnlPesquisa.Controls.Add(this.pagePesquisa);
            this.pnlPesquisa.Controls.Add(this.filtroPeriodo);
            this.pnlPesquisa.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPesquisa.Location = new System.Drawing.Point(0, 30);
            this.pnlPesquisa.Name = "pnlPesquisa";
            this.pnlPesquisa.Padding = new System.Windows.Forms.Padding(3);
            this.pnlPesquisa.Size = new System.Drawing.Size(1174, 56);
            this.pnlPesquisa.TabIndex = 19;
            // 
            // pagePesquisa
            // 
            this.pagePesquisa.CaptionImage = global::Gestor.Properties.Resources.search_icon_16x16;
            this.pagePesquisa.Controls.Add(this.label2);
            this.pagePesquisa.Controls.Add(this.cmbSituacao);
            this.pagePesquisa.Controls.Add(this.btnPesquisar);
            this.pagePesquisa.Controls.Add(this.label3);
            this.pagePesquisa.Controls.Add(this.txtBusca);
            this.pagePesquisa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagePesquisa.Location = new System.Drawing.Point(301, 3);
            this.pagePesquisa.Name = "pagePesquisa";
            this.pagePesquisa.Size = new System.Drawing.Size(870, 50);
            this.pagePesquisa.TabIndex = 19;
            this.pagePesquisa.Text = "Pesquisar";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(240, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Status";
            // 
            // cmbSituacao
            // 
            this.cmbSituacao.EditValue = "Todos";
            this.cmbSituacao.Location = new System.Drawing.Point(282, 24);
            this.cmbSituacao.MenuManager = this.barManager1;
            this.cmbSituacao.Name = "cmbSituacao";
            this.cmbSituacao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSituacao.Properties.Appearance.Options.UseFont = true;
            this.cmbSituacao.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbSituacao.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbSituacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSituacao.Properties.Items.AddRange(new object[] {
            "Todos",
            "Com manifestação",
            "Sem manifestação"});
            this.cmbSituacao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSituacao.Size = new System.Drawing.Size(150, 20);
            this.cmbSituacao.TabIndex = 17;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Image = global::Gestor.Properties.Resources.search_icon_16x16;
            this.btnPesquisar.Location = new System.Drawing.Point(438, 23);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(150, 22);
            this.btnPesquisar.TabIndex = 16;
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Chave...";
            // 
            // txtBusca
            // 
            this.txtBusca.EditValue = "";
            this.txtBusca.Location = new System.Drawing.Point(49, 24);
            this.txtBusca.Name = "txtBusca";
            this.txtBusca.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBusca.Properties.Appearance.Options.UseFont = true;
            this.txtBusca.Size = new System.Drawing.Size(185, 20);
            this.txtBusca.TabIndex = 13;
            this.txtBusca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBusca_KeyDown);
            // 
            // filtroPeriodo
            // 
            this.filtroPeriodo.Dock = System.Windows.Forms.DockStyle.Left;
            this.filtroPeriodo.IndicePeriodo = 0;
            this.filtroPeriodo.Location = new System.Drawing.Point(3, 3);
            this.filtroPeriodo.Name = "filtroPeriodo";
            this.filtroPeriodo.Size = new System.Drawing.Size(298, 50);
            this.filtroPeriodo.TabIndex = 14;
            this.filtroPeriodo.Load += new System.EventHandler(this.filtroPeriodo_Load);
            // 
            // grdViewManifestacaoConfigCadastro
            // 
            this.grdViewManifestacaoConfigCadastro.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdViewManifestacaoConfigCadastro.DataSource = this.cfeBindingSource;
            this.grdViewManifestacaoConfigCadastro.Location = new System.Drawing.Point(0, 116);
            this.grdViewManifestacaoConfigCadastro.MainView = this.gridViewCFe;
            this.grdViewManifestacaoConfigCadastro.Name = "grdViewManifestacaoConfigCadastro";
            this.grdViewManifestacaoConfigCadastro.Size = new System.Drawing.Size(1174, 466);
            this.grdViewManifestacaoConfigCadastro.TabIndex = 24;
            this.grdViewManifestacaoConfigCadastro.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCFe});
            this.grdViewManifestacaoConfigCadastro.Click += new System.EventHandler(this.grdViewManifestacaoConfigCadastro_Click);
            this.grdViewManifestacaoConfigCadastro.DoubleClick += new System.EventHandler(this.grdViewManifestacaoConfigCadastro_DoubleClick);
            // 
            // cfeBindingSource
            // 
            this.cfeBindingSource.DataSource = typeof(Gestor.Modelos.ManifestacaoDFe);
            // 
            // gridViewCFe
            // 
            this.gridViewCFe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grcStatus,
            this.grcData,
            this.grcChaveAcesso,
            this.grcValorTotal,
            this.grcRazaoSocial,
            this.grcCpf,
            this.grcCnpj,
            this.grcNSU,
            this.grcDataAutorizacao,
            this.grcNumeroNotaFiscal,
            this.grcEvento,
            this.grcDescricao,
            this.grcUF,
            this.grcNFManifestada});
            this.gridViewCFe.GridControl = this.grdViewManifestacaoConfigCadastro;
            this.gridViewCFe.Name = "gridViewCFe";
            this.gridViewCFe.OptionsBehavior.Editable = false;
            this.gridViewCFe.OptionsBehavior.ReadOnly = true;
            this.gridViewCFe.OptionsView.ColumnAutoWidth = false;
            this.gridViewCFe.OptionsView.ShowGroupPanel = false;
            this.gridViewCFe.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewCFe_RowCellStyle);
            this.gridViewCFe.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gridViewCFe.DoubleClick += new System.EventHandler(this.gridViewCFe_DoubleClick);
            // 
            // grcStatus
            // 
            this.grcStatus.Caption = "SITUAÇÃO";
            this.grcStatus.FieldName = "Status";
            this.grcStatus.Name = "grcStatus";
            this.grcStatus.Visible = true;
            this.grcStatus.VisibleIndex = 0;
            this.grcStatus.Width = 120;
            // 
            // grcData
            // 
            this.grcData.FieldName = "Data";
            this.grcData.Name = "grcData";
            this.grcData.Visible = true;
            this.grcData.VisibleIndex = 1;
            this.grcData.Width = 80;
            // 
            // grcChaveAcesso
            // 
            this.grcChaveAcesso.Caption = "CHAVE ACESSO";
            this.grcChaveAcesso.FieldName = "ChaveDeAcesso";
            this.grcChaveAcesso.Name = "grcChaveAcesso";
            this.grcChaveAcesso.Visible = true;
            this.grcChaveAcesso.VisibleIndex = 2;
            this.grcChaveAcesso.Width = 280;
            // 
            // grcValorTotal
            // 
            this.grcValorTotal.Caption = "VALOR TOTAL";
            this.grcValorTotal.FieldName = "ValorTotal";
            this.grcValorTotal.Name = "grcValorTotal";
            this.grcValorTotal.Visible = true;
            this.grcValorTotal.VisibleIndex = 3;
            this.grcValorTotal.Width = 90;
            // 
            // grcRazaoSocial
            // 
            this.grcRazaoSocial.Caption = "RAZÃO SOCIAL";
            this.grcRazaoSocial.FieldName = "RazaoSocial";
            this.grcRazaoSocial.Name = "grcRazaoSocial";
            this.grcRazaoSocial.Visible = true;
            this.grcRazaoSocial.VisibleIndex = 4;
            // 
            // grcCpf
            // 
            this.grcCpf.Caption = "CPF";
            this.grcCpf.FieldName = "ChaveCPF";
            this.grcCpf.Name = "grcCpf";
            this.grcCpf.Visible = true;
            this.grcCpf.VisibleIndex = 5;
            this.grcCpf.Width = 100;
            // 
            // grcCnpj
            // 
            this.grcCnpj.Caption = "CNPJ";
            this.grcCnpj.FieldName = "ChaveCNPJ";
            this.grcCnpj.Name = "grcCnpj";
            this.grcCnpj.Visible = true;
            this.grcCnpj.VisibleIndex = 6;
            this.grcCnpj.Width = 110;
            // 
            // grcNSU
            // 
            this.grcNSU.Caption = "NSU";
            this.grcNSU.FieldName = "NSU";
            this.grcNSU.Name = "grcNSU";
            this.grcNSU.Visible = true;
            this.grcNSU.VisibleIndex = 7;
            this.grcNSU.Width = 80;
            // 
            // grcDataAutorizacao
            // 
            this.grcDataAutorizacao.Caption = "DATA AUTORIZAÇÃO";
            this.grcDataAutorizacao.FieldName = "DataHoraAutorizacao";
            this.grcDataAutorizacao.Name = "grcDataAutorizacao";
            this.grcDataAutorizacao.Visible = true;
            this.grcDataAutorizacao.VisibleIndex = 8;
            this.grcDataAutorizacao.Width = 120;
            // 
            // grcNumeroNotaFiscal
            // 
            this.grcNumeroNotaFiscal.Caption = "NUMERO FISCAL";
            this.grcNumeroNotaFiscal.DisplayFormat.FormatString = "n0";
            this.grcNumeroNotaFiscal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grcNumeroNotaFiscal.FieldName = "NumeroNotaFiscal";
            this.grcNumeroNotaFiscal.Name = "grcNumeroNotaFiscal";
            this.grcNumeroNotaFiscal.Visible = true;
            this.grcNumeroNotaFiscal.VisibleIndex = 9;
            this.grcNumeroNotaFiscal.Width = 80;
            // 
            // grcEvento
            // 
            this.grcEvento.Caption = "EVENTO";
            this.grcEvento.FieldName = "TipoEventoToString";
            this.grcEvento.Name = "grcEvento";
            this.grcEvento.Visible = true;
            this.grcEvento.VisibleIndex = 10;
            this.grcEvento.Width = 150;
            // 
            // grcDescricao
            // 
            this.grcDescricao.Caption = "DESCRIÇÃO";
            this.grcDescricao.FieldName = "DescricaoEvento";
            this.grcDescricao.Name = "grcDescricao";
            this.grcDescricao.Visible = true;
            this.grcDescricao.VisibleIndex = 11;
            this.grcDescricao.Width = 200;
            // 
            // grcUF
            // 
            this.grcUF.Caption = "UF";
            this.grcUF.FieldName = "UF";
            this.grcUF.Name = "grcUF";
            this.grcUF.Visible = true;
            this.grcUF.VisibleIndex = 12;
            this.grcUF.Width = 40;
            // 
            // grcNFManifestada
            // 
            this.grcNFManifestada.Caption = "NF MANIFESTADA";
            this.grcNFManifestada.FieldName = "FoiGerado";
            this.grcNFManifestada.Name = "grcNFManifestada";
            this.grcNFManifestada.Visible = true;
            this.grcNFManifestada.VisibleIndex = 13;
            this.grcNFManifestada.Width = 100;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.labelControl3);
            this.flowLayoutPanel1.Controls.Add(this.labelControl4);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 86);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1174, 30);
            this.flowLayoutPanel1.TabIndex = 14;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelControl3.Location = new System.Drawing.Point(3, 3);
            this.labelControl3.MinimumSize = new System.Drawing.Size(150, 0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(150, 19);
            this.labelControl3.TabIndex = 17;
            this.labelControl3.Text = "NF CX: 12";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Location = new System.Drawing.Point(159, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 19);
            this.labelControl4.TabIndex = 18;
            this.labelControl4.Text = resources.GetString("labelControl4.Text");
            // 
            // frmManifestacaoDestinatario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1174, 582);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.grdViewManifestacaoConfigCadastro);
            this.Controls.Add(this.pnlPesquisa);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmManifestacaoDestinatario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DF-e Nota fiscal";
            this.Load += new System.EventHandler(this.frmManifestacaoDestinatario_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmManifestacaoDestinatario_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.pnlPesquisa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pagePesquisa)).EndInit();
            this.pagePesquisa.ResumeLayout(false);
            this.pagePesquisa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSituacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewManifestacaoConfigCadastro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCFe)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem btnNovoCarbon;
        private System.Windows.Forms.Panel pnlPesquisa;
        private DevExpress.XtraEditors.GroupControl pagePesquisa;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSituacao;
        private DevExpress.XtraEditors.SimpleButton btnPesquisar;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtBusca;
        private Controles.FiltroPeriodo filtroPeriodo;
        private DevExpress.XtraGrid.GridControl grdViewManifestacaoConfigCadastro;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCFe;
        private DevExpress.XtraGrid.Columns.GridColumn grcChaveAcesso;
        private DevExpress.XtraGrid.Columns.GridColumn grcValorTotal;
        private DevExpress.XtraGrid.Columns.GridColumn grcRazaoSocial;
        private DevExpress.XtraGrid.Columns.GridColumn grcCpf;
        private DevExpress.XtraGrid.Columns.GridColumn grcCnpj;
        private DevExpress.XtraGrid.Columns.GridColumn grcNSU;
        private DevExpress.XtraGrid.Columns.GridColumn grcDataAutorizacao;
        private DevExpress.XtraGrid.Columns.GridColumn grcNumeroNotaFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn grcEvento;
        private DevExpress.XtraGrid.Columns.GridColumn grcDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn grcUF;
        private System.Windows.Forms.BindingSource cfeBindingSource;
        private DevExpress.XtraBars.BarLargeButtonItem btnManifestar;
        private DevExpress.XtraGrid.Columns.GridColumn grcData;
        private DevExpress.XtraGrid.Columns.GridColumn grcStatus;
        private DevExpress.XtraGrid.Columns.GridColumn grcNFManifestada;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
    }
}
