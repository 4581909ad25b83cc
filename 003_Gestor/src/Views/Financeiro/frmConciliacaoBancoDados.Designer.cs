namespace Gestor.Views.Financeiro
{
    public partial class frmConciliacaoBancoDados : Gestor.Views.Core.JanelaSemDados
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConciliacaoBancoDados));
            this.colBancoData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlBanco = new System.Windows.Forms.Panel();
            this.gdcBanco = new DevExpress.XtraGrid.GridControl();
            this.grvBanco = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBanco1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBanco2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoEdicao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTexto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colBancoGrupo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlBotoes = new System.Windows.Forms.Panel();
            this.btnAcao1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAcao2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAcao3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAcao4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlDados = new System.Windows.Forms.Panel();
            this.gdcDados = new DevExpress.XtraGrid.GridControl();
            this.grvDados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDados1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDados2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDadosData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDados3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDados4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupBanco = new DevExpress.XtraBars.PopupMenu();
            this.bbiBanco1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiBanco2 = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbiMenu1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMenu2 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDados1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDados2 = new DevExpress.XtraBars.BarButtonItem();
            this.popupBotao = new DevExpress.XtraBars.PopupMenu();
            this.svgImagens = new DevExpress.Utils.SvgImageCollection();
            this.popupDados = new DevExpress.XtraBars.PopupMenu();
            this.pnlBanco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcBanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTexto)).BeginInit();
            this.pnlBotoes.SuspendLayout();
            this.pnlDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupBanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupBotao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImagens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupDados)).BeginInit();
            this.SuspendLayout();
            // 
            // colBancoData
            // 
            this.colBancoData.Caption = "";
            this.colBancoData.DisplayFormat.FormatString = "";
            this.colBancoData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colBancoData.FieldName = "";
            this.colBancoData.MinWidth = 25;
            this.colBancoData.Name = "colBancoData";
            this.colBancoData.OptionsColumn.AllowEdit = false;
            this.colBancoData.OptionsColumn.ReadOnly = true;
            this.colBancoData.Visible = true;
            this.colBancoData.VisibleIndex = 3;
            this.colBancoData.Width = 100;
            // 
            // pnlBanco
            // 
            this.pnlBanco.Controls.Add(this.gdcBanco);
            this.pnlBanco.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBanco.Location = new System.Drawing.Point(0, 0);
            this.pnlBanco.Name = "pnlBanco";
            this.pnlBanco.Padding = new System.Windows.Forms.Padding(5);
            this.pnlBanco.Size = new System.Drawing.Size(830, 300);
            this.pnlBanco.TabIndex = 0;
            this.pnlBanco.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBanco_Paint);
            // 
            // gdcBanco
            // 
            this.gdcBanco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcBanco.Location = new System.Drawing.Point(5, 5);
            this.gdcBanco.MainView = this.grvBanco;
            this.gdcBanco.Name = "gdcBanco";
            this.gdcBanco.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTexto});
            this.gdcBanco.Size = new System.Drawing.Size(820, 290);
            this.gdcBanco.TabIndex = 0;
            this.gdcBanco.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvBanco});
            // 
            // grvBanco
            // 
            this.grvBanco.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBanco1,
            this.colBanco2,
            this.colBancoEdicao,
            this.colBancoData,
            this.colBancoGrupo});
            gridFormatRule1.Column = this.colBancoData;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.LightGreen;
            formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Expression;
            formatConditionRuleValue1.Expression = "";
            formatConditionRuleValue1.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.Column = this.colBancoData;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleValue2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatConditionRuleValue2.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue2.Appearance.Options.UseFont = true;
            formatConditionRuleValue2.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Expression;
            formatConditionRuleValue2.Expression = "";
            formatConditionRuleValue2.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            gridFormatRule2.Rule = formatConditionRuleValue2;
            this.grvBanco.FormatRules.Add(gridFormatRule1);
            this.grvBanco.FormatRules.Add(gridFormatRule2);
            this.grvBanco.GridControl = this.gdcBanco;
            this.grvBanco.GroupCount = 1;
            this.grvBanco.Name = "grvBanco";
            this.grvBanco.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvBanco.OptionsView.ShowViewCaption = true;
            this.grvBanco.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBancoGrupo, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grvBanco.ViewCaption = "";
            this.grvBanco.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.grvBanco_PopupMenuShowing);
            this.grvBanco.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvBanco_FocusedRowChanged);
            this.grvBanco.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvBanco_CellValueChanged);
            this.grvBanco.DoubleClick += new System.EventHandler(this.grvBanco_DoubleClick);
            // 
            // colBanco1
            // 
            this.colBanco1.Caption = "";
            this.colBanco1.FieldName = "";
            this.colBanco1.MinWidth = 25;
            this.colBanco1.Name = "colBanco1";
            this.colBanco1.OptionsColumn.AllowEdit = false;
            this.colBanco1.OptionsColumn.ReadOnly = true;
            this.colBanco1.Visible = true;
            this.colBanco1.VisibleIndex = 0;
            this.colBanco1.Width = 100;
            // 
            // colBanco2
            // 
            this.colBanco2.Caption = "";
            this.colBanco2.FieldName = "";
            this.colBanco2.MinWidth = 25;
            this.colBanco2.Name = "colBanco2";
            this.colBanco2.OptionsColumn.AllowEdit = false;
            this.colBanco2.OptionsColumn.ReadOnly = true;
            this.colBanco2.Visible = true;
            this.colBanco2.VisibleIndex = 1;
            this.colBanco2.Width = 100;
            // 
            // colBancoEdicao
            // 
            this.colBancoEdicao.Caption = "";
            this.colBancoEdicao.ColumnEdit = this.repTexto;
            this.colBancoEdicao.FieldName = "";
            this.colBancoEdicao.MinWidth = 25;
            this.colBancoEdicao.Name = "colBancoEdicao";
            this.colBancoEdicao.Visible = true;
            this.colBancoEdicao.VisibleIndex = 2;
            this.colBancoEdicao.Width = 100;
            // 
            // repTexto
            // 
            this.repTexto.AutoHeight = false;
            this.repTexto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.repTexto.Name = "repTexto";
            // 
            // colBancoGrupo
            // 
            this.colBancoGrupo.Caption = "";
            this.colBancoGrupo.FieldName = "";
            this.colBancoGrupo.MinWidth = 25;
            this.colBancoGrupo.Name = "colBancoGrupo";
            this.colBancoGrupo.OptionsColumn.AllowEdit = false;
            this.colBancoGrupo.OptionsColumn.ReadOnly = true;
            this.colBancoGrupo.Visible = true;
            this.colBancoGrupo.VisibleIndex = 4;
            this.colBancoGrupo.Width = 100;
            // 
            // pnlBotoes
            // 
            this.pnlBotoes.Controls.Add(this.btnAcao1);
            this.pnlBotoes.Controls.Add(this.btnAcao2);
            this.pnlBotoes.Controls.Add(this.btnAcao3);
            this.pnlBotoes.Controls.Add(this.btnAcao4);
            this.pnlBotoes.Controls.Add(this.btnConfirmar);
            this.pnlBotoes.Controls.Add(this.btnCancelar);
            this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBotoes.Location = new System.Drawing.Point(0, 300);
            this.pnlBotoes.Name = "pnlBotoes";
            this.pnlBotoes.Size = new System.Drawing.Size(830, 40);
            this.pnlBotoes.TabIndex = 1;
            // 
            // btnAcao1
            // 
            this.btnAcao1.ImageOptions.ImageToTextIndent = 5;
            this.btnAcao1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAcao1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAcao1.ImageOptions.SvgImage")));
            this.btnAcao1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAcao1.Location = new System.Drawing.Point(5, 5);
            this.btnAcao1.Name = "btnAcao1";
            this.btnAcao1.Size = new System.Drawing.Size(120, 30);
            this.btnAcao1.TabIndex = 0;
            this.btnAcao1.Text = "";
            this.btnAcao1.Click += new System.EventHandler(this.btnAcao1_Click);
            // 
            // btnAcao2
            // 
            this.btnAcao2.ImageOptions.ImageToTextIndent = 5;
            this.btnAcao2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAcao2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAcao2.ImageOptions.SvgImage")));
            this.btnAcao2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAcao2.Location = new System.Drawing.Point(131, 5);
            this.btnAcao2.Name = "btnAcao2";
            this.btnAcao2.Size = new System.Drawing.Size(120, 30);
            this.btnAcao2.TabIndex = 1;
            this.btnAcao2.Text = "";
            this.btnAcao2.Click += new System.EventHandler(this.btnAcao2_Click);
            // 
            // btnAcao3
            // 
            this.btnAcao3.ImageOptions.ImageToTextIndent = 5;
            this.btnAcao3.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAcao3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAcao3.ImageOptions.SvgImage")));
            this.btnAcao3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAcao3.Location = new System.Drawing.Point(257, 5);
            this.btnAcao3.Name = "btnAcao3";
            this.btnAcao3.Size = new System.Drawing.Size(120, 30);
            this.btnAcao3.TabIndex = 2;
            this.btnAcao3.Text = "";
            this.btnAcao3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnAcao3_MouseDown);
            // 
            // btnAcao4
            // 
            this.btnAcao4.ImageOptions.ImageToTextIndent = 5;
            this.btnAcao4.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAcao4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAcao4.ImageOptions.SvgImage")));
            this.btnAcao4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAcao4.Location = new System.Drawing.Point(383, 5);
            this.btnAcao4.Name = "btnAcao4";
            this.btnAcao4.Size = new System.Drawing.Size(120, 30);
            this.btnAcao4.TabIndex = 3;
            this.btnAcao4.Text = "";
            this.btnAcao4.Click += new System.EventHandler(this.btnAcao4_Click);
            this.btnAcao4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnAcao4_MouseDown);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirmar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnConfirmar.ImageOptions.SvgImage")));
            this.btnConfirmar.Location = new System.Drawing.Point(619, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(100, 30);
            this.btnConfirmar.TabIndex = 4;
            this.btnConfirmar.Text = "";
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancelar.ImageOptions.SvgImage")));
            this.btnCancelar.Location = new System.Drawing.Point(725, 5);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(100, 30);
            this.btnCancelar.TabIndex = 5;
            this.btnCancelar.Text = "";
            // 
            // pnlDados
            // 
            this.pnlDados.Controls.Add(this.gdcDados);
            this.pnlDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDados.Location = new System.Drawing.Point(0, 340);
            this.pnlDados.Name = "pnlDados";
            this.pnlDados.Padding = new System.Windows.Forms.Padding(5);
            this.pnlDados.Size = new System.Drawing.Size(830, 362);
            this.pnlDados.TabIndex = 2;
            // 
            // gdcDados
            // 
            this.gdcDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcDados.Location = new System.Drawing.Point(5, 5);
            this.gdcDados.MainView = this.grvDados;
            this.gdcDados.Name = "gdcDados";
            this.gdcDados.Size = new System.Drawing.Size(820, 352);
            this.gdcDados.TabIndex = 0;
            this.gdcDados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvDados});
            // 
            // grvDados
            // 
            this.grvDados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDados1,
            this.colDados2,
            this.colDadosData,
            this.colDados3,
            this.colDados4});
            this.grvDados.GridControl = this.gdcDados;
            this.grvDados.Name = "grvDados";
            this.grvDados.OptionsBehavior.Editable = false;
            this.grvDados.OptionsBehavior.ReadOnly = true;
            this.grvDados.OptionsView.ShowGroupPanel = false;
            this.grvDados.OptionsView.ShowViewCaption = true;
            this.grvDados.ViewCaption = "";
            this.grvDados.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grvDados_KeyDown);
            this.grvDados.DoubleClick += new System.EventHandler(this.grvDados_DoubleClick);
            // 
            // colDados1
            // 
            this.colDados1.Caption = "";
            this.colDados1.FieldName = "";
            this.colDados1.MinWidth = 25;
            this.colDados1.Name = "colDados1";
            this.colDados1.Visible = true;
            this.colDados1.VisibleIndex = 0;
            this.colDados1.Width = 100;
            // 
            // colDados2
            // 
            this.colDados2.Caption = "";
            this.colDados2.FieldName = "";
            this.colDados2.MinWidth = 25;
            this.colDados2.Name = "colDados2";
            this.colDados2.Visible = true;
            this.colDados2.VisibleIndex = 1;
            this.colDados2.Width = 100;
            // 
            // colDadosData
            // 
            this.colDadosData.Caption = "";
            this.colDadosData.FieldName = "";
            this.colDadosData.MinWidth = 25;
            this.colDadosData.Name = "colDadosData";
            this.colDadosData.Visible = true;
            this.colDadosData.VisibleIndex = 2;
            this.colDadosData.Width = 100;
            // 
            // colDados3
            // 
            this.colDados3.Caption = "";
            this.colDados3.FieldName = "";
            this.colDados3.MinWidth = 25;
            this.colDados3.Name = "colDados3";
            this.colDados3.Visible = true;
            this.colDados3.VisibleIndex = 3;
            this.colDados3.Width = 100;
            // 
            // colDados4
            // 
            this.colDados4.Caption = "";
            this.colDados4.FieldName = "";
            this.colDados4.MinWidth = 25;
            this.colDados4.Name = "colDados4";
            this.colDados4.Visible = true;
            this.colDados4.VisibleIndex = 4;
            this.colDados4.Width = 100;
            // 
            // popupBanco
            // 
            this.popupBanco.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiBanco1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiBanco2)});
            this.popupBanco.Manager = this.barManager;
            this.popupBanco.Name = "popupBanco";
            // 
            // bbiBanco1
            // 
            this.bbiBanco1.Caption = "";
            this.bbiBanco1.Id = 1;
            this.bbiBanco1.Name = "bbiBanco1";
            this.bbiBanco1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiBanco1_ItemClick);
            // 
            // bbiBanco2
            // 
            this.bbiBanco2.Caption = "";
            this.bbiBanco2.Id = 3;
            this.bbiBanco2.Name = "bbiBanco2";
            this.bbiBanco2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiBanco2_ItemClick);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiMenu1,
            this.bbiBanco1,
            this.bbiMenu2,
            this.bbiBanco2,
            this.bbiDados1,
            this.bbiDados2});
            this.barManager.MaxItemId = 6;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(830, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 702);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(830, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 702);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(830, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 702);
            // 
            // bbiMenu1
            // 
            this.bbiMenu1.Caption = "";
            this.bbiMenu1.Id = 0;
            this.bbiMenu1.Name = "bbiMenu1";
            this.bbiMenu1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMenu1_ItemClick);
            // 
            // bbiMenu2
            // 
            this.bbiMenu2.Caption = "";
            this.bbiMenu2.Id = 2;
            this.bbiMenu2.Name = "bbiMenu2";
            this.bbiMenu2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMenu2_ItemClick);
            // 
            // bbiDados1
            // 
            this.bbiDados1.Caption = "";
            this.bbiDados1.Id = 4;
            this.bbiDados1.Name = "bbiDados1";
            this.bbiDados1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDados1_ItemClick);
            // 
            // bbiDados2
            // 
            this.bbiDados2.Caption = "";
            this.bbiDados2.Id = 5;
            this.bbiDados2.Name = "bbiDados2";
            this.bbiDados2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDados2_ItemClick);
            // 
            // popupBotao
            // 
            this.popupBotao.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiMenu1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiMenu2)});
            this.popupBotao.Manager = this.barManager;
            this.popupBotao.Name = "popupBotao";
            // 
            // svgImagens
            // 
            this.svgImagens.Add("", "");
            this.svgImagens.Add("", "");
            // 
            // popupDados
            // 
            this.popupDados.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDados1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDados2)});
            this.popupDados.Manager = this.barManager;
            this.popupDados.Name = "popupDados";
            // 
            // frmConciliacaoBancoDados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(830, 702);
            this.Controls.Add(this.pnlDados);
            this.Controls.Add(this.pnlBotoes);
            this.Controls.Add(this.pnlBanco);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmConciliacaoBancoDados";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmConciliacaoBancoDados_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlBanco, 0);
            this.Controls.SetChildIndex(this.pnlBotoes, 0);
            this.Controls.SetChildIndex(this.pnlDados, 0);
            this.pnlBanco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcBanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTexto)).EndInit();
            this.pnlBotoes.ResumeLayout(false);
            this.pnlDados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupBanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupBotao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImagens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupDados)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
