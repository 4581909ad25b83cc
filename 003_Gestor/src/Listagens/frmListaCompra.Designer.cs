namespace Gestor.Listagens {
    partial class frmListaCompra : Gestor.Views.Core.ListaPadrao {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaCompra));
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.tileViewColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn4 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn5 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.btnFiltrar = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.filtroPeriodo1 = new Gestor.Controles.FiltroPeriodo();
            this.cbStatus = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cmbEstabelecimento = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.txtSerieVendedor = new DevExpress.XtraEditors.TextEdit();
            this.cmbFornecedor = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPeriodo = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpFiltros = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciFornecedor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCodigo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSerieVendedor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEstabelecimento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBotoesFiltro = new DevExpress.XtraLayout.LayoutControlItem();
            this.grColunaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grColunaDataCad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grColunaDataEntrada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grColunaNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grColunaSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grColunaNomeFornecedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grColunaStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grColunaEstabelecimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnImportarXML = new DevExpress.XtraBars.BarLargeButtonItem();
            this.pnlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRegistros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRegistros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEstabelecimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerieVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFornecedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeriodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFornecedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSerieVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEstabelecimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBotoesFiltro)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.layoutControl1);
            this.pnlFiltro.Size = new System.Drawing.Size(1200, 134);
            this.pnlFiltro.Visible = true;
            // 
            // gridRegistros
            // 
            this.gridRegistros.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridRegistros.Location = new System.Drawing.Point(0, 174);
            this.gridRegistros.Size = new System.Drawing.Size(1200, 476);
            // 
            // gvRegistros
            // 
            this.gvRegistros.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grColunaCodigo,
            this.grColunaDataCad,
            this.grColunaDataEntrada,
            this.grColunaNumero,
            this.grColunaSerie,
            this.grColunaNomeFornecedor,
            this.grColunaStatus,
            this.grColunaEstabelecimento});
            this.gvRegistros.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvRegistros.OptionsBehavior.Editable = false;
            this.gvRegistros.OptionsBehavior.ReadOnly = true;
            this.gvRegistros.OptionsLayout.Columns.StoreAllOptions = true;
            this.gvRegistros.OptionsLayout.Columns.StoreAppearance = true;
            this.gvRegistros.OptionsLayout.StoreAllOptions = true;
            this.gvRegistros.OptionsLayout.StoreAppearance = true;
            this.gvRegistros.OptionsLayout.StoreFormatRules = true;
            this.gvRegistros.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.gvRegistros.OptionsView.ShowGroupPanel = false;
            // 
            // barManager1
            // 
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnImportarXML});
            this.barManager1.MaxItemId = 5;
            // 
            // bar2
            // 
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImportarXML, true)});
            // 
            // btnIncluir
            // 
            this.btnIncluir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluir.ImageOptions.Image")));
            // 
            // btnEditar
            // 
            this.btnEditar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEditar.ImageOptions.Image")));
            // 
            // btnExcluir
            // 
            this.btnExcluir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluir.ImageOptions.Image")));
            // 
            // tileViewColumn1
            // 
            this.tileViewColumn1.Caption = "Iniciais do Nome";
            this.tileViewColumn1.FieldName = "Iniciais";
            this.tileViewColumn1.Name = "tileViewColumn1";
            this.tileViewColumn1.Visible = true;
            this.tileViewColumn1.VisibleIndex = 3;
            this.tileViewColumn1.Width = 20;
            // 
            // tileViewColumn2
            // 
            this.tileViewColumn2.Caption = "CPF/CNPJ";
            this.tileViewColumn2.FieldName = "CpfCnpj";
            this.tileViewColumn2.Name = "tileViewColumn2";
            this.tileViewColumn2.Visible = true;
            this.tileViewColumn2.VisibleIndex = 2;
            // 
            // tileViewColumn3
            // 
            this.tileViewColumn3.Caption = "Razão Social";
            this.tileViewColumn3.FieldName = "RazaoSocial";
            this.tileViewColumn3.Name = "tileViewColumn3";
            this.tileViewColumn3.Visible = true;
            this.tileViewColumn3.VisibleIndex = 1;
            // 
            // tileViewColumn4
            // 
            this.tileViewColumn4.Caption = "Cidade";
            this.tileViewColumn4.FieldName = "Cidade";
            this.tileViewColumn4.Name = "tileViewColumn4";
            this.tileViewColumn4.Visible = true;
            this.tileViewColumn4.VisibleIndex = 4;
            // 
            // tileViewColumn5
            // 
            this.tileViewColumn5.Caption = "Cód.";
            this.tileViewColumn5.FieldName = "Id";
            this.tileViewColumn5.Name = "tileViewColumn5";
            this.tileViewColumn5.Visible = true;
            this.tileViewColumn5.VisibleIndex = 0;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.ImageOptions.Image = global::Gestor.Properties.Resources.filtrar;
            this.btnFiltrar.Location = new System.Drawing.Point(1074, 50);
            this.btnFiltrar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnFiltrar.MaximumSize = new System.Drawing.Size(120, 40);
            this.btnFiltrar.MinimumSize = new System.Drawing.Size(98, 40);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(98, 40);
            this.btnFiltrar.StyleController = this.layoutControl1;
            this.btnFiltrar.TabIndex = 6;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnFiltrar);
            this.layoutControl1.Controls.Add(this.filtroPeriodo1);
            this.layoutControl1.Controls.Add(this.cbStatus);
            this.layoutControl1.Controls.Add(this.cmbEstabelecimento);
            this.layoutControl1.Controls.Add(this.txtCodigo);
            this.layoutControl1.Controls.Add(this.txtSerieVendedor);
            this.layoutControl1.Controls.Add(this.cmbFornecedor);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1196, 130);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // filtroPeriodo1
            // 
            this.filtroPeriodo1.DiasPadrao = 30;
            this.filtroPeriodo1.Location = new System.Drawing.Point(12, 12);
            this.filtroPeriodo1.Margin = new System.Windows.Forms.Padding(4);
            this.filtroPeriodo1.MaximumSize = new System.Drawing.Size(0, 30);
            this.filtroPeriodo1.MinimumSize = new System.Drawing.Size(400, 30);
            this.filtroPeriodo1.Name = "filtroPeriodo1";
            this.filtroPeriodo1.Size = new System.Drawing.Size(1172, 30);
            this.filtroPeriodo1.TabIndex = 0;
            this.filtroPeriodo1.Titulo = "Período";
            // 
            // cbStatus
            // 
            this.cbStatus.EditValue = "";
            this.cbStatus.Location = new System.Drawing.Point(324, 67);
            this.cbStatus.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbStatus.MenuManager = this.barManager1;
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Cancelado"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Importado NFe")});
            this.cbStatus.Size = new System.Drawing.Size(196, 20);
            this.cbStatus.StyleController = this.layoutControl1;
            this.cbStatus.TabIndex = 2;
            // 
            // cmbEstabelecimento
            // 
            this.cmbEstabelecimento.Location = new System.Drawing.Point(824, 67);
            this.cmbEstabelecimento.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbEstabelecimento.MaximumSize = new System.Drawing.Size(0, 20);
            this.cmbEstabelecimento.MenuManager = this.barManager1;
            this.cmbEstabelecimento.Name = "cmbEstabelecimento";
            this.cmbEstabelecimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEstabelecimento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RazaoSocial", "Razão Social"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CpfCnpj", "CPF/CNPJ")});
            this.cmbEstabelecimento.Properties.DisplayMember = "RazaoSocial";
            this.cmbEstabelecimento.Properties.NullText = "";
            this.cmbEstabelecimento.Properties.NullValuePrompt = "Selecione o estabelecimento";
            this.cmbEstabelecimento.Properties.ValueMember = "Id";
            this.cmbEstabelecimento.Size = new System.Drawing.Size(246, 20);
            this.cmbEstabelecimento.StyleController = this.layoutControl1;
            this.cmbEstabelecimento.TabIndex = 5;
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(524, 67);
            this.txtCodigo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCodigo.MaximumSize = new System.Drawing.Size(0, 20);
            this.txtCodigo.MenuManager = this.barManager1;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(146, 20);
            this.txtCodigo.StyleController = this.layoutControl1;
            this.txtCodigo.TabIndex = 3;
            // 
            // txtSerieVendedor
            // 
            this.txtSerieVendedor.Location = new System.Drawing.Point(674, 67);
            this.txtSerieVendedor.MaximumSize = new System.Drawing.Size(0, 20);
            this.txtSerieVendedor.MenuManager = this.barManager1;
            this.txtSerieVendedor.Name = "txtSerieVendedor";
            this.txtSerieVendedor.Size = new System.Drawing.Size(146, 20);
            this.txtSerieVendedor.StyleController = this.layoutControl1;
            this.txtSerieVendedor.TabIndex = 4;
            // 
            // cmbFornecedor
            // 
            this.cmbFornecedor.Location = new System.Drawing.Point(24, 67);
            this.cmbFornecedor.MenuManager = this.barManager1;
            this.cmbFornecedor.MinimumSize = new System.Drawing.Size(0, 20);
            this.cmbFornecedor.Name = "cmbFornecedor";
            this.cmbFornecedor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbFornecedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFornecedor.Properties.DisplayMember = "RazaoSocial";
            this.cmbFornecedor.Properties.NullText = "";
            this.cmbFornecedor.Properties.NullValuePrompt = "Selecione o fornecedor";
            this.cmbFornecedor.Properties.NullValuePromptShowForEmptyValue = true;
            this.cmbFornecedor.Properties.PopupView = this.gridView1;
            this.cmbFornecedor.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoSearch;
            this.cmbFornecedor.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.TileView;
            this.cmbFornecedor.Size = new System.Drawing.Size(296, 20);
            this.cmbFornecedor.StyleController = this.layoutControl1;
            this.cmbFornecedor.TabIndex = 1;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.tileViewColumn5,
            this.tileViewColumn3,
            this.tileViewColumn2,
            this.tileViewColumn1,
            this.tileViewColumn4});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsTiles.AllowItemHover = true;
            this.gridView1.OptionsTiles.GroupTextPadding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.gridView1.OptionsTiles.IndentBetweenGroups = 0;
            this.gridView1.OptionsTiles.IndentBetweenItems = 0;
            this.gridView1.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.gridView1.OptionsTiles.ItemSize = new System.Drawing.Size(248, 56);
            this.gridView1.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.List;
            this.gridView1.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.gridView1.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
            tableColumnDefinition1.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
            tableColumnDefinition1.Length.Value = 56D;
            tableColumnDefinition2.Length.Value = 96D;
            tableColumnDefinition3.Length.Value = 100D;
            this.gridView1.TileColumns.Add(tableColumnDefinition1);
            this.gridView1.TileColumns.Add(tableColumnDefinition2);
            this.gridView1.TileColumns.Add(tableColumnDefinition3);
            tableRowDefinition1.Length.Value = 28D;
            tableRowDefinition2.Length.Value = 28D;
            this.gridView1.TileRows.Add(tableRowDefinition1);
            this.gridView1.TileRows.Add(tableRowDefinition2);
            tableSpan1.RowSpan = 2;
            tableSpan2.ColumnIndex = 1;
            tableSpan2.ColumnSpan = 2;
            this.gridView1.TileSpans.Add(tableSpan1);
            this.gridView1.TileSpans.Add(tableSpan2);
            tileViewItemElement1.Column = this.tileViewColumn1;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.Text = "tileViewColumn1";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.Appearance.Normal.ForeColor = System.Drawing.Color.Gray;
            tileViewItemElement2.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement2.Column = this.tileViewColumn2;
            tileViewItemElement2.ColumnIndex = 1;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement2.RowIndex = 1;
            tileViewItemElement2.Text = "tileViewColumn2";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement3.Column = this.tileViewColumn3;
            tileViewItemElement3.ColumnIndex = 1;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement3.Text = "tileViewColumn3";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement4.Appearance.Normal.ForeColor = System.Drawing.Color.Gray;
            tileViewItemElement4.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement4.Column = this.tileViewColumn4;
            tileViewItemElement4.ColumnIndex = 2;
            tileViewItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement4.RowIndex = 1;
            tileViewItemElement4.Text = "tileViewColumn4";
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            this.gridView1.TileTemplate.Add(tileViewItemElement1);
            this.gridView1.TileTemplate.Add(tileViewItemElement2);
            this.gridView1.TileTemplate.Add(tileViewItemElement3);
            this.gridView1.TileTemplate.Add(tileViewItemElement4);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciPeriodo,
            this.grpFiltros});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1196, 130);
            this.Root.TextVisible = false;
            // 
            // lciPeriodo
            // 
            this.lciPeriodo.Control = this.filtroPeriodo1;
            this.lciPeriodo.Location = new System.Drawing.Point(0, 0);
            this.lciPeriodo.Name = "lciPeriodo";
            this.lciPeriodo.Size = new System.Drawing.Size(1176, 34);
            this.lciPeriodo.TextSize = new System.Drawing.Size(0, 0);
            this.lciPeriodo.TextVisible = false;
            // 
            // grpFiltros
            // 
            this.grpFiltros.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciFornecedor,
            this.lciStatus,
            this.lciCodigo,
            this.lciSerieVendedor,
            this.lciEstabelecimento,
            this.lciBotoesFiltro});
            this.grpFiltros.Location = new System.Drawing.Point(0, 34);
            this.grpFiltros.Name = "grpFiltros";
            this.grpFiltros.Size = new System.Drawing.Size(1176, 76);
            this.grpFiltros.Text = "Filtros";
            // 
            // lciFornecedor
            // 
            this.lciFornecedor.Control = this.cmbFornecedor;
            this.lciFornecedor.Location = new System.Drawing.Point(0, 0);
            this.lciFornecedor.Name = "lciFornecedor";
            this.lciFornecedor.Size = new System.Drawing.Size(300, 44);
            this.lciFornecedor.Text = "Fornecedor";
            this.lciFornecedor.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciFornecedor.TextSize = new System.Drawing.Size(92, 13);
            // 
            // lciStatus
            // 
            this.lciStatus.Control = this.cbStatus;
            this.lciStatus.Location = new System.Drawing.Point(300, 0);
            this.lciStatus.Name = "lciStatus";
            this.lciStatus.Size = new System.Drawing.Size(200, 44);
            this.lciStatus.Text = "Status";
            this.lciStatus.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciStatus.TextSize = new System.Drawing.Size(92, 13);
            // 
            // lciCodigo
            // 
            this.lciCodigo.Control = this.txtCodigo;
            this.lciCodigo.Location = new System.Drawing.Point(500, 0);
            this.lciCodigo.Name = "lciCodigo";
            this.lciCodigo.Size = new System.Drawing.Size(150, 44);
            this.lciCodigo.Text = "Código";
            this.lciCodigo.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciCodigo.TextSize = new System.Drawing.Size(92, 13);
            // 
            // lciSerieVendedor
            // 
            this.lciSerieVendedor.Control = this.txtSerieVendedor;
            this.lciSerieVendedor.Location = new System.Drawing.Point(650, 0);
            this.lciSerieVendedor.Name = "lciSerieVendedor";
            this.lciSerieVendedor.Size = new System.Drawing.Size(150, 44);
            this.lciSerieVendedor.Text = "Série Fornecedor";
            this.lciSerieVendedor.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciSerieVendedor.TextSize = new System.Drawing.Size(92, 13);
            // 
            // lciEstabelecimento
            // 
            this.lciEstabelecimento.Control = this.cmbEstabelecimento;
            this.lciEstabelecimento.Location = new System.Drawing.Point(800, 0);
            this.lciEstabelecimento.Name = "lciEstabelecimento";
            this.lciEstabelecimento.Size = new System.Drawing.Size(250, 44);
            this.lciEstabelecimento.Text = "Estabelecimento";
            this.lciEstabelecimento.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciEstabelecimento.TextSize = new System.Drawing.Size(92, 13);
            // 
            // lciBotoesFiltro
            // 
            this.lciBotoesFiltro.Control = this.btnFiltrar;
            this.lciBotoesFiltro.Location = new System.Drawing.Point(1050, 0);
            this.lciBotoesFiltro.Name = "lciBotoesFiltro";
            this.lciBotoesFiltro.Size = new System.Drawing.Size(102, 44);
            this.lciBotoesFiltro.TextSize = new System.Drawing.Size(0, 0);
            this.lciBotoesFiltro.TextVisible = false;
            // 
            // grColunaCodigo
            // 
            this.grColunaCodigo.Caption = "Código";
            this.grColunaCodigo.FieldName = "Id";
            this.grColunaCodigo.Name = "grColunaCodigo";
            this.grColunaCodigo.Visible = true;
            this.grColunaCodigo.VisibleIndex = 0;
            this.grColunaCodigo.Width = 70;
            // 
            // grColunaDataCad
            // 
            this.grColunaDataCad.Caption = "Data Cadastro";
            this.grColunaDataCad.FieldName = "DataCadastro";
            this.grColunaDataCad.Name = "grColunaDataCad";
            this.grColunaDataCad.Visible = true;
            this.grColunaDataCad.VisibleIndex = 1;
            this.grColunaDataCad.Width = 110;
            // 
            // grColunaDataEntrada
            // 
            this.grColunaDataEntrada.Caption = "Data Entrada";
            this.grColunaDataEntrada.FieldName = "DataEntrada";
            this.grColunaDataEntrada.Name = "grColunaDataEntrada";
            this.grColunaDataEntrada.Visible = true;
            this.grColunaDataEntrada.VisibleIndex = 2;
            this.grColunaDataEntrada.Width = 110;
            // 
            // grColunaNumero
            // 
            this.grColunaNumero.Caption = "Número NF";
            this.grColunaNumero.FieldName = "NumeroNotaFiscalFornecedor";
            this.grColunaNumero.Name = "grColunaNumero";
            this.grColunaNumero.Visible = true;
            this.grColunaNumero.VisibleIndex = 3;
            this.grColunaNumero.Width = 90;
            // 
            // grColunaSerie
            // 
            this.grColunaSerie.Caption = "Série NF";
            this.grColunaSerie.FieldName = "NumeroSerieNotaFiscalFornecedor";
            this.grColunaSerie.Name = "grColunaSerie";
            this.grColunaSerie.Visible = true;
            this.grColunaSerie.VisibleIndex = 4;
            this.grColunaSerie.Width = 70;
            // 
            // grColunaNomeFornecedor
            // 
            this.grColunaNomeFornecedor.Caption = "Fornecedor";
            this.grColunaNomeFornecedor.FieldName = "NomeFornecedor";
            this.grColunaNomeFornecedor.Name = "grColunaNomeFornecedor";
            this.grColunaNomeFornecedor.Visible = true;
            this.grColunaNomeFornecedor.VisibleIndex = 5;
            this.grColunaNomeFornecedor.Width = 300;
            // 
            // grColunaStatus
            // 
            this.grColunaStatus.Caption = "Status";
            this.grColunaStatus.FieldName = "StatusCompra";
            this.grColunaStatus.Name = "grColunaStatus";
            this.grColunaStatus.Visible = true;
            this.grColunaStatus.VisibleIndex = 6;
            this.grColunaStatus.Width = 120;
            // 
            // grColunaEstabelecimento
            // 
            this.grColunaEstabelecimento.Caption = "Empresa";
            this.grColunaEstabelecimento.FieldName = "NomeEmpresa";
            this.grColunaEstabelecimento.Name = "grColunaEstabelecimento";
            this.grColunaEstabelecimento.Visible = true;
            this.grColunaEstabelecimento.VisibleIndex = 7;
            this.grColunaEstabelecimento.Width = 200;
            // 
            // btnImportarXML
            // 
            this.btnImportarXML.Caption = "Importar XML";
            this.btnImportarXML.Id = 4;
            this.btnImportarXML.ImageOptions.SvgImage = global::Gestor.Properties.Resources.importar_xml;
            this.btnImportarXML.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.btnImportarXML.Name = "btnImportarXML";
            this.btnImportarXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportarXML_ItemClick);
            // 
            // frmListaCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1200, 650);
            this.Name = "frmListaCompra";
            this.Text = "Compras";
            this.pnlFiltro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRegistros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRegistros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEstabelecimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerieVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFornecedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeriodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFornecedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSerieVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEstabelecimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBotoesFiltro)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnFiltrar;
        private Gestor.Controles.FiltroPeriodo filtroPeriodo1;
        private DevExpress.XtraEditors.LookUpEdit cmbEstabelecimento;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbStatus;
        private DevExpress.XtraEditors.TextEdit txtCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn grColunaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn grColunaDataCad;
        private DevExpress.XtraGrid.Columns.GridColumn grColunaDataEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn grColunaNumero;
        private DevExpress.XtraGrid.Columns.GridColumn grColunaSerie;
        private DevExpress.XtraGrid.Columns.GridColumn grColunaNomeFornecedor;
        private DevExpress.XtraGrid.Columns.GridColumn grColunaStatus;
        private DevExpress.XtraGrid.Columns.GridColumn grColunaEstabelecimento;
        private DevExpress.XtraBars.BarLargeButtonItem btnImportarXML;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtSerieVendedor;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciPeriodo;
        private DevExpress.XtraLayout.LayoutControlItem lciCodigo;
        private DevExpress.XtraLayout.LayoutControlItem lciEstabelecimento;
        private DevExpress.XtraLayout.LayoutControlItem lciStatus;
        private DevExpress.XtraLayout.LayoutControlItem lciSerieVendedor;
        private DevExpress.XtraLayout.LayoutControlItem lciFornecedor;
        private DevExpress.XtraLayout.LayoutControlItem lciBotoesFiltro;
        private DevExpress.XtraLayout.LayoutControlGroup grpFiltros;
        private DevExpress.XtraEditors.GridLookUpEdit cmbFornecedor;
        private DevExpress.XtraGrid.Views.Tile.TileView gridView1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn5;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn3;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn2;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn4;
    }
}
