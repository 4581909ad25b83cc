/*
 * Builds the window's controls: a card view and a grid of records on two tabs, period, status and
 * text filters, bar actions, two popup menus and a timer, and wires their events to handlers.
 */
using Gestor.Controles;
using Gestor.Padrao;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Layout;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using System.Drawing.Drawing2D;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Singletons;

namespace Gestor.Pesquisas
{
    public partial class frmPesquisarMesasPedidos : JanelaPesquisa
    {
        /// <summary>
        /// Sizes, flags, enum values and texts are looked up by key in IntConstants and
        /// StringTable. The BeginInit/SuspendLayout calls at the top pair with EndInit/ResumeLayout
        /// at the end, so settings take effect together.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPesquisarMesasPedidos));
            tabControl = new XtraTabControl();
            tabPage = new XtraTabPage();
            layoutGrid = new GridControl();
            layoutView = new LayoutView();
            layoutColumnTable = new LayoutViewColumn();
            layoutFieldTable = new LayoutViewField();
            layoutColumnNote = new LayoutViewColumn();
            layoutFieldAmount = new LayoutViewField();
            layoutColumnStatus = new LayoutViewColumn();
            layoutFieldStatus = new LayoutViewField();
            layoutColumnTotal = new LayoutViewColumn();
            layoutFieldTotal = new LayoutViewField();
            layoutColumnDate = new LayoutViewColumn();
            layoutFieldDate = new LayoutViewField();
            layoutCardOrder = new LayoutViewCard();
            panelBottom = new Panel();
            detailTextEdit = new TextEdit();
            labelOrderNumber = new Label();
            panelSearch = new Panel();
            buttonCloseForm = new SimpleButton();
            labelCustomer = new Label();
            buttonClear = new SimpleButton();
            intervalEdit = new TextEdit();
            tabPageGrid = new XtraTabPage();
            orderGrid = new GridControl();
            gridView = new GridView();
            gridColumnId = new GridColumn();
            gridColumnTable = new GridColumn();
            gridColumnStatus = new GridColumn();
            gridColumnTotal = new GridColumn();
            gridColumnDate = new GridColumn();
            gridColumnWaiter = new GridColumn();
            gridColumnDelivery = new GridColumn();
            gridColumnFlag = new GridColumn();
            gridColumnSelected = new GridColumn();
            gridColumnNote = new GridColumn();
            gridColumnAmount = new GridColumn();
            panelTop = new Panel();
            groupPeriod = new GroupControl();
            panelButtons = new Panel();
            buttonSearch = new SimpleButton();
            searchTextEdit = new TextEdit();
            filterPeriod = new FiltroPeriodo();
            panelFilters = new Panel();
            groupDeliverers = new GroupControl();
            checkedComboStatuses = new CheckedComboBoxEdit();
            groupFilters = new GroupControl();
            comboStatus = new ComboBoxEdit();
            barLargeButtonSearch = new BarLargeButtonItem();
            barSubItemActions = new BarSubItem();
            barButtonDeliver = new BarButtonItem();
            barButtonClose = new BarButtonItem();
            barButtonPrint = new BarButtonItem();
            popupMenuGrid = new PopupMenu(components);
            barButtonRemove = new BarButtonItem();
            refreshTimer = new System.Windows.Forms.Timer(components);
            popupMenuOrders = new PopupMenu(components);
            labelStatus = new Label();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)tabControl).BeginInit();
            tabControl.SuspendLayout();
            tabPage.SuspendLayout();
            ((ISupportInitialize)layoutGrid).BeginInit();
            ((ISupportInitialize)layoutView).BeginInit();
            ((ISupportInitialize)layoutFieldTable).BeginInit();
            ((ISupportInitialize)layoutFieldAmount).BeginInit();
            ((ISupportInitialize)layoutFieldStatus).BeginInit();
            ((ISupportInitialize)layoutFieldTotal).BeginInit();
            ((ISupportInitialize)layoutFieldDate).BeginInit();
            ((ISupportInitialize)layoutCardOrder).BeginInit();
            panelBottom.SuspendLayout();
            ((ISupportInitialize)detailTextEdit.Properties).BeginInit();
            panelSearch.SuspendLayout();
            ((ISupportInitialize)intervalEdit.Properties).BeginInit();
            tabPageGrid.SuspendLayout();
            ((ISupportInitialize)orderGrid).BeginInit();
            ((ISupportInitialize)gridView).BeginInit();
            panelTop.SuspendLayout();
            ((ISupportInitialize)groupPeriod).BeginInit();
            groupPeriod.SuspendLayout();
            panelButtons.SuspendLayout();
            ((ISupportInitialize)searchTextEdit.Properties).BeginInit();
            panelFilters.SuspendLayout();
            ((ISupportInitialize)groupDeliverers).BeginInit();
            groupDeliverers.SuspendLayout();
            ((ISupportInitialize)checkedComboStatuses.Properties).BeginInit();
            ((ISupportInitialize)groupFilters).BeginInit();
            groupFilters.SuspendLayout();
            ((ISupportInitialize)comboStatus.Properties).BeginInit();
            ((ISupportInitialize)popupMenuGrid).BeginInit();
            ((ISupportInitialize)popupMenuOrders).BeginInit();
            SuspendLayout();

            barManager1.Items.AddRange(new BarItem[] {
                barLargeButtonSearch,
                barSubItemActions,
                barButtonDeliver,
                barButtonClose,
                barButtonRemove,
                barButtonPrint });
            barManager1.MaxItemId = IntConstants.GetIndex(257664);

            navigatorBar.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(barLargeButtonSearch),
                new LinkPersistInfo(barSubItemActions) });

            btnIncluir.ItemClick += new ItemClickEventHandler(HandleNoopBarItemClick);

            tabControl.Dock = (DockStyle)IntConstants.GetIndex(257680);
            tabControl.Location = new Point(IntConstants.GetIndex(257684), IntConstants.GetIndex(257688));
            tabControl.Margin = new Padding(IntConstants.GetIndex(257692), IntConstants.GetIndex(257696), IntConstants.GetIndex(257700), IntConstants.GetIndex(257704));
            tabControl.Name = StringTable.GetString(29893);
            tabControl.SelectedTabPage = tabPage;
            tabControl.Size = new Size(IntConstants.GetIndex(257708), IntConstants.GetIndex(257712));
            tabControl.TabIndex = IntConstants.GetIndex(257716);
            tabControl.TabPages.AddRange(new XtraTabPage[] { tabPage, tabPageGrid });
            tabControl.SelectedPageChanged += new TabPageChangedEventHandler(OnTabPageChanged);
            tabControl.Click += new EventHandler(HandleNoopLoad);

            tabPage.Controls.Add(layoutGrid);
            tabPage.Controls.Add(panelBottom);
            tabPage.Margin = new Padding(IntConstants.GetIndex(257732), IntConstants.GetIndex(257736), IntConstants.GetIndex(257740), IntConstants.GetIndex(257744));
            tabPage.Name = StringTable.GetString(211352);
            tabPage.Size = new Size(IntConstants.GetIndex(257748), IntConstants.GetIndex(257752));
            tabPage.Text = StringTable.GetString(211369);

            layoutGrid.Dock = (DockStyle)IntConstants.GetIndex(257756);
            layoutGrid.EmbeddedNavigator.Margin = new Padding(IntConstants.GetIndex(257760), IntConstants.GetIndex(257764), IntConstants.GetIndex(257768), IntConstants.GetIndex(257772));
            layoutGrid.Location = new Point(IntConstants.GetIndex(257776), IntConstants.GetIndex(257780));
            layoutGrid.MainView = layoutView;
            layoutGrid.Margin = new Padding(IntConstants.GetIndex(257784), IntConstants.GetIndex(257788), IntConstants.GetIndex(257792), IntConstants.GetIndex(257796));
            layoutGrid.Name = StringTable.GetString(211380);
            layoutGrid.Size = new Size(IntConstants.GetIndex(257800), IntConstants.GetIndex(257804));
            layoutGrid.TabIndex = IntConstants.GetIndex(257808);
            layoutGrid.ViewCollection.AddRange(new BaseView[] { layoutView });
            layoutGrid.MouseDown += new MouseEventHandler(HandleNoopMouseDown);

            layoutView.Appearance.FieldCaption.Font = new Font(StringTable.GetString(3596), IntConstants.GetFloat(257820), (FontStyle)IntConstants.GetIndex(257824));
            layoutView.Appearance.FieldCaption.Options.UseFont = IntConstants.GetIndex(257828) != 0;
            layoutView.CardCaptionFormat = StringTable.GetString(494931);
            layoutView.CardHorzInterval = IntConstants.GetIndex(257832);
            layoutView.CardMinSize = new Size(IntConstants.GetIndex(257836), IntConstants.GetIndex(257840));
            layoutView.CardVertInterval = IntConstants.GetIndex(257844);
            layoutView.Columns.AddRange(new LayoutViewColumn[] {
                layoutColumnTable,
                layoutColumnNote,
                layoutColumnStatus,
                layoutColumnTotal,
                layoutColumnDate });
            layoutView.GridControl = layoutGrid;
            layoutView.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutFieldTable, layoutFieldAmount });
            layoutView.Name = StringTable.GetString(211414);
            layoutView.OptionsBehavior.AllowExpandCollapse = IntConstants.GetIndex(257884) != 0;
            layoutView.OptionsBehavior.AllowRuntimeCustomization = IntConstants.GetIndex(257888) != 0;
            layoutView.OptionsCustomization.AllowFilter = IntConstants.GetIndex(257892) != 0;
            layoutView.OptionsCustomization.AllowSort = IntConstants.GetIndex(257896) != 0;
            layoutView.OptionsHeaderPanel.EnableCustomizeButton = IntConstants.GetIndex(257900) != 0;
            layoutView.OptionsHeaderPanel.EnablePanButton = IntConstants.GetIndex(257904) != 0;
            layoutView.OptionsHeaderPanel.EnableSingleModeButton = IntConstants.GetIndex(257908) != 0;
            layoutView.OptionsItemText.TextAlignMode = (FieldTextAlignMode)IntConstants.GetIndex(257912);
            layoutView.OptionsItemText.TextToControlDistance = IntConstants.GetIndex(257916);
            layoutView.OptionsView.AnimationType = (GridAnimationType)IntConstants.GetIndex(257920);
            layoutView.OptionsView.ContentAlignment = (ContentAlignment)IntConstants.GetIndex(257924);
            layoutView.OptionsView.ShowCardCaption = IntConstants.GetIndex(257928) != 0;
            layoutView.OptionsView.ShowHeaderPanel = IntConstants.GetIndex(257932) != 0;
            layoutView.OptionsView.ViewMode = (LayoutViewMode)IntConstants.GetIndex(257936);
            layoutView.TemplateCard = layoutCardOrder;
            layoutView.DoubleClick += new EventHandler(OnGridMouseDown);

            layoutColumnTable.Caption = StringTable.GetString(16533);
            layoutColumnTable.FieldName = StringTable.GetString(211234);
            layoutColumnTable.LayoutViewField = layoutFieldTable;
            layoutColumnTable.Name = StringTable.GetString(211431);

            layoutFieldTable.EditorPreferredWidth = IntConstants.GetIndex(257940);
            layoutFieldTable.Location = new Point(IntConstants.GetIndex(257944), IntConstants.GetIndex(257948));
            layoutFieldTable.Name = StringTable.GetString(211458);
            layoutFieldTable.Size = new Size(IntConstants.GetIndex(257952), IntConstants.GetIndex(257956));
            layoutFieldTable.Spacing = new DevExpress.XtraLayout.Utils.Padding(IntConstants.GetIndex(257960), IntConstants.GetIndex(257964), IntConstants.GetIndex(257968), IntConstants.GetIndex(257972));
            layoutFieldTable.TextLocation = (DevExpress.Utils.Locations)IntConstants.GetIndex(257976);
            layoutFieldTable.TextSize = new Size(IntConstants.GetIndex(257980), IntConstants.GetIndex(257984));

            layoutColumnNote.Caption = StringTable.GetString(494956);
            layoutColumnNote.FieldName = StringTable.GetString(494991);
            layoutColumnNote.LayoutViewField = layoutFieldAmount;
            layoutColumnNote.Name = StringTable.GetString(495018);

            layoutFieldAmount.EditorPreferredWidth = IntConstants.GetIndex(257988);
            layoutFieldAmount.Location = new Point(IntConstants.GetIndex(257992), IntConstants.GetIndex(257996));
            layoutFieldAmount.Name = StringTable.GetString(495051);
            layoutFieldAmount.Size = new Size(IntConstants.GetIndex(258000), IntConstants.GetIndex(258004));
            layoutFieldAmount.TextSize = new Size(IntConstants.GetIndex(258008), IntConstants.GetIndex(258012));

            layoutColumnStatus.Caption = StringTable.GetString(211529);
            layoutColumnStatus.FieldName = StringTable.GetString(211540);
            layoutColumnStatus.Image = (Image)resources.GetObject(StringTable.GetString(495122));
            layoutColumnStatus.LayoutViewField = layoutFieldStatus;
            layoutColumnStatus.Name = StringTable.GetString(211573);

            layoutFieldStatus.EditorPreferredWidth = IntConstants.GetIndex(258016);
            layoutFieldStatus.Image = (Image)resources.GetObject(StringTable.GetString(495151));
            layoutFieldStatus.Location = new Point(IntConstants.GetIndex(258020), IntConstants.GetIndex(258024));
            layoutFieldStatus.Name = StringTable.GetString(211590);
            layoutFieldStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(IntConstants.GetIndex(258028), IntConstants.GetIndex(258032), IntConstants.GetIndex(258036), IntConstants.GetIndex(258040));
            layoutFieldStatus.Size = new Size(IntConstants.GetIndex(258044), IntConstants.GetIndex(258048));
            layoutFieldStatus.Spacing = new DevExpress.XtraLayout.Utils.Padding(IntConstants.GetIndex(258052), IntConstants.GetIndex(258056), IntConstants.GetIndex(258060), IntConstants.GetIndex(258064));
            layoutFieldStatus.TextLocation = (DevExpress.Utils.Locations)IntConstants.GetIndex(258068);
            layoutFieldStatus.TextSize = new Size(IntConstants.GetIndex(258072), IntConstants.GetIndex(258076));

            layoutColumnTotal.AppearanceCell.Options.UseTextOptions = IntConstants.GetIndex(258080) != 0;
            layoutColumnTotal.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)IntConstants.GetIndex(258084);
            layoutColumnTotal.AppearanceHeader.Options.UseTextOptions = IntConstants.GetIndex(258088) != 0;
            layoutColumnTotal.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)IntConstants.GetIndex(258092);
            layoutColumnTotal.Caption = StringTable.GetString(495230);
            layoutColumnTotal.CustomizationCaption = StringTable.GetString(30110);
            layoutColumnTotal.DisplayFormat.FormatString = StringTable.GetString(34602);
            layoutColumnTotal.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.GetIndex(258096);
            layoutColumnTotal.FieldName = StringTable.GetString(36082);
            layoutColumnTotal.Image = (Image)resources.GetObject(StringTable.GetString(495241));
            layoutColumnTotal.LayoutViewField = layoutFieldTotal;
            layoutColumnTotal.Name = StringTable.GetString(211657);

            layoutFieldTotal.EditorPreferredWidth = IntConstants.GetIndex(258100);
            layoutFieldTotal.Image = (Image)resources.GetObject(StringTable.GetString(495270));
            layoutFieldTotal.Location = new Point(IntConstants.GetIndex(258104), IntConstants.GetIndex(258108));
            layoutFieldTotal.Name = StringTable.GetString(211674);
            layoutFieldTotal.Padding = new DevExpress.XtraLayout.Utils.Padding(IntConstants.GetIndex(258112), IntConstants.GetIndex(258116), IntConstants.GetIndex(258120), IntConstants.GetIndex(258124));
            layoutFieldTotal.Size = new Size(IntConstants.GetIndex(258128), IntConstants.GetIndex(258132));
            layoutFieldTotal.Spacing = new DevExpress.XtraLayout.Utils.Padding(IntConstants.GetIndex(258136), IntConstants.GetIndex(258140), IntConstants.GetIndex(258144), IntConstants.GetIndex(258148));
            layoutFieldTotal.TextAlignMode = (DevExpress.XtraLayout.TextAlignModeItem)IntConstants.GetIndex(258152);
            layoutFieldTotal.TextLocation = (DevExpress.Utils.Locations)IntConstants.GetIndex(258156);
            layoutFieldTotal.TextSize = new Size(IntConstants.GetIndex(258160), IntConstants.GetIndex(258164));
            layoutFieldTotal.TextToControlDistance = IntConstants.GetIndex(258168);

            layoutColumnDate.Caption = StringTable.GetString(155138);
            layoutColumnDate.FieldName = StringTable.GetString(234242);
            layoutColumnDate.Image = (Image)resources.GetObject(StringTable.GetString(495349));
            layoutColumnDate.LayoutViewField = layoutFieldDate;
            layoutColumnDate.Name = StringTable.GetString(211741);

            layoutFieldDate.EditorPreferredWidth = IntConstants.GetIndex(258172);
            layoutFieldDate.Image = (Image)resources.GetObject(StringTable.GetString(495386));
            layoutFieldDate.Location = new Point(IntConstants.GetIndex(258176), IntConstants.GetIndex(258180));
            layoutFieldDate.Name = StringTable.GetString(211766);
            layoutFieldDate.Padding = new DevExpress.XtraLayout.Utils.Padding(IntConstants.GetIndex(258184), IntConstants.GetIndex(258188), IntConstants.GetIndex(258192), IntConstants.GetIndex(258196));
            layoutFieldDate.Size = new Size(IntConstants.GetIndex(258200), IntConstants.GetIndex(258204));
            layoutFieldDate.Spacing = new DevExpress.XtraLayout.Utils.Padding(IntConstants.GetIndex(258208), IntConstants.GetIndex(258212), IntConstants.GetIndex(258216), IntConstants.GetIndex(258220));
            layoutFieldDate.TextLocation = (DevExpress.Utils.Locations)IntConstants.GetIndex(258224);
            layoutFieldDate.TextSize = new Size(IntConstants.GetIndex(258228), IntConstants.GetIndex(258232));

            layoutCardOrder.CustomizationFormText = StringTable.GetString(211833);
            layoutCardOrder.ExpandButtonLocation = (DevExpress.Utils.GroupElementLocation)IntConstants.GetIndex(258236);
            layoutCardOrder.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutFieldStatus,
                layoutFieldTotal,
                layoutFieldDate });
            layoutCardOrder.Name = StringTable.GetString(211858);
            layoutCardOrder.OptionsItemText.TextToControlDistance = IntConstants.GetIndex(258256);
            layoutCardOrder.Padding = new DevExpress.XtraLayout.Utils.Padding(IntConstants.GetIndex(258260), IntConstants.GetIndex(258264), IntConstants.GetIndex(258268), IntConstants.GetIndex(258272));
            layoutCardOrder.Text = StringTable.GetString(211833);
            layoutCardOrder.TextLocation = (DevExpress.Utils.Locations)IntConstants.GetIndex(258276);

            panelBottom.Controls.Add(labelStatus);
            panelBottom.Controls.Add(detailTextEdit);
            panelBottom.Controls.Add(labelOrderNumber);
            panelBottom.Controls.Add(panelSearch);
            panelBottom.Dock = (DockStyle)IntConstants.GetIndex(258280);
            panelBottom.Location = new Point(IntConstants.GetIndex(258284), IntConstants.GetIndex(258288));
            panelBottom.Margin = new Padding(IntConstants.GetIndex(258292), IntConstants.GetIndex(258296), IntConstants.GetIndex(258300), IntConstants.GetIndex(258304));
            panelBottom.Name = StringTable.GetString(495465);
            panelBottom.Size = new Size(IntConstants.GetIndex(258308), IntConstants.GetIndex(258312));
            panelBottom.TabIndex = IntConstants.GetIndex(258316);
            panelBottom.Paint += new PaintEventHandler(HandleNoopPaint);

            detailTextEdit.Location = new Point(IntConstants.GetIndex(258320), IntConstants.GetIndex(258324));
            detailTextEdit.Margin = new Padding(IntConstants.GetIndex(258328), IntConstants.GetIndex(258332), IntConstants.GetIndex(258336), IntConstants.GetIndex(258340));
            detailTextEdit.MenuManager = barManager1;
            detailTextEdit.Name = StringTable.GetString(495488);
            detailTextEdit.Properties.Appearance.Font = new Font(StringTable.GetString(3596), IntConstants.GetFloat(258344), (FontStyle)IntConstants.GetIndex(258348), (GraphicsUnit)IntConstants.GetIndex(258352), (byte)IntConstants.GetIndex(258356));
            detailTextEdit.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(258360) != 0;
            detailTextEdit.Properties.Mask.EditMask = StringTable.GetString(55607);
            detailTextEdit.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(258364);
            detailTextEdit.Size = new Size(IntConstants.GetIndex(258368), IntConstants.GetIndex(258372));
            detailTextEdit.TabIndex = IntConstants.GetIndex(258376);
            detailTextEdit.EditValueChanged += new EventHandler(HandleConfigCheck);
            detailTextEdit.KeyDown += new KeyEventHandler(HandleOpenOrderKey);

            labelOrderNumber.AutoSize = IntConstants.GetIndex(258380) != 0;
            labelOrderNumber.Font = new Font(StringTable.GetString(3596), IntConstants.GetFloat(258384), (FontStyle)IntConstants.GetIndex(258388), (GraphicsUnit)IntConstants.GetIndex(258392), (byte)IntConstants.GetIndex(258396));
            labelOrderNumber.Location = new Point(IntConstants.GetIndex(258400), IntConstants.GetIndex(258404));
            labelOrderNumber.Name = StringTable.GetString(495515);
            labelOrderNumber.Size = new Size(IntConstants.GetIndex(258408), IntConstants.GetIndex(258412));
            labelOrderNumber.TabIndex = IntConstants.GetIndex(258416);
            labelOrderNumber.Text = StringTable.GetString(495542);

            panelSearch.Controls.Add(buttonCloseForm);
            panelSearch.Controls.Add(labelCustomer);
            panelSearch.Controls.Add(buttonClear);
            panelSearch.Controls.Add(intervalEdit);
            panelSearch.Location = new Point(IntConstants.GetIndex(258420), IntConstants.GetIndex(258424));
            panelSearch.Margin = new Padding(IntConstants.GetIndex(258428), IntConstants.GetIndex(258432), IntConstants.GetIndex(258436), IntConstants.GetIndex(258440));
            panelSearch.Name = StringTable.GetString(3700);
            panelSearch.Size = new Size(IntConstants.GetIndex(258444), IntConstants.GetIndex(258448));
            panelSearch.TabIndex = IntConstants.GetIndex(258452);

            buttonCloseForm.Location = new Point(IntConstants.GetIndex(258456), IntConstants.GetIndex(258460));
            buttonCloseForm.Margin = new Padding(IntConstants.GetIndex(258464), IntConstants.GetIndex(258468), IntConstants.GetIndex(258472), IntConstants.GetIndex(258476));
            buttonCloseForm.Name = StringTable.GetString(109127);
            buttonCloseForm.Size = new Size(IntConstants.GetIndex(258480), IntConstants.GetIndex(258484));
            buttonCloseForm.TabIndex = IntConstants.GetIndex(258488);
            buttonCloseForm.Click += new EventHandler(HandleRefreshData);

            labelCustomer.AutoSize = IntConstants.GetIndex(258492) != 0;
            labelCustomer.Location = new Point(IntConstants.GetIndex(258496), IntConstants.GetIndex(258500));
            labelCustomer.Name = StringTable.GetString(4643);
            labelCustomer.Size = new Size(IntConstants.GetIndex(258504), IntConstants.GetIndex(258508));
            labelCustomer.TabIndex = IntConstants.GetIndex(258512);
            labelCustomer.Text = StringTable.GetString(495555);

            buttonClear.Location = new Point(IntConstants.GetIndex(258516), IntConstants.GetIndex(258520));
            buttonClear.Margin = new Padding(IntConstants.GetIndex(258524), IntConstants.GetIndex(258528), IntConstants.GetIndex(258532), IntConstants.GetIndex(258536));
            buttonClear.Name = StringTable.GetString(495602);
            buttonClear.Size = new Size(IntConstants.GetIndex(258540), IntConstants.GetIndex(258544));
            buttonClear.TabIndex = IntConstants.GetIndex(258548);
            buttonClear.Click += new EventHandler(HandleBeforeShow);

            intervalEdit.EditValue = StringTable.GetString(287766);
            intervalEdit.Location = new Point(IntConstants.GetIndex(258552), IntConstants.GetIndex(258556));
            intervalEdit.Margin = new Padding(IntConstants.GetIndex(258560), IntConstants.GetIndex(258564), IntConstants.GetIndex(258568), IntConstants.GetIndex(258572));
            intervalEdit.MenuManager = barManager1;
            intervalEdit.Name = StringTable.GetString(495645);
            intervalEdit.Size = new Size(IntConstants.GetIndex(258576), IntConstants.GetIndex(258580));
            intervalEdit.TabIndex = IntConstants.GetIndex(258584);

            tabPageGrid.Controls.Add(orderGrid);
            tabPageGrid.Controls.Add(panelTop);
            tabPageGrid.Margin = new Padding(IntConstants.GetIndex(258588), IntConstants.GetIndex(258592), IntConstants.GetIndex(258596), IntConstants.GetIndex(258600));
            tabPageGrid.Name = StringTable.GetString(211171);
            tabPageGrid.Size = new Size(IntConstants.GetIndex(258604), IntConstants.GetIndex(258608));
            tabPageGrid.Text = StringTable.GetString(187950);

            orderGrid.Dock = (DockStyle)IntConstants.GetIndex(258612);
            orderGrid.EmbeddedNavigator.Margin = new Padding(IntConstants.GetIndex(258616), IntConstants.GetIndex(258620), IntConstants.GetIndex(258624), IntConstants.GetIndex(258628));
            orderGrid.Location = new Point(IntConstants.GetIndex(258632), IntConstants.GetIndex(258636));
            orderGrid.MainView = gridView;
            orderGrid.Margin = new Padding(IntConstants.GetIndex(258640), IntConstants.GetIndex(258644), IntConstants.GetIndex(258648), IntConstants.GetIndex(258652));
            orderGrid.Name = StringTable.GetString(211192);
            orderGrid.Size = new Size(IntConstants.GetIndex(258656), IntConstants.GetIndex(258660));
            orderGrid.TabIndex = IntConstants.GetIndex(258664);
            orderGrid.ViewCollection.AddRange(new BaseView[] { gridView });

            gridView.Columns.AddRange(new GridColumn[] {
                gridColumnId,
                gridColumnTable,
                gridColumnStatus,
                gridColumnTotal,
                gridColumnDate,
                gridColumnWaiter,
                gridColumnDelivery,
                gridColumnFlag,
                gridColumnSelected,
                gridColumnNote,
                gridColumnAmount });
            gridView.GridControl = orderGrid;
            gridView.Name = StringTable.GetString(211215);
            gridView.OptionsView.ShowGroupPanel = IntConstants.GetIndex(258724) != 0;
            gridView.DoubleClick += new EventHandler(OpenSelectedOrder);

            gridColumnId.Caption = StringTable.GetString(7095);
            gridColumnId.FieldName = StringTable.GetString(52139);
            gridColumnId.Name = StringTable.GetString(109005);
            gridColumnId.Visible = IntConstants.GetIndex(258728) != 0;
            gridColumnId.VisibleIndex = IntConstants.GetIndex(258732);
            gridColumnId.Width = IntConstants.GetIndex(258736);

            gridColumnTable.Caption = StringTable.GetString(16533);
            gridColumnTable.FieldName = StringTable.GetString(14330);
            gridColumnTable.Name = StringTable.GetString(96945);
            gridColumnTable.OptionsColumn.AllowEdit = IntConstants.GetIndex(258740) != 0;
            gridColumnTable.OptionsColumn.ReadOnly = IntConstants.GetIndex(258744) != 0;
            gridColumnTable.Visible = IntConstants.GetIndex(258748) != 0;
            gridColumnTable.VisibleIndex = IntConstants.GetIndex(258752);
            gridColumnTable.Width = IntConstants.GetIndex(258756);

            gridColumnStatus.Caption = StringTable.GetString(211234);
            gridColumnStatus.FieldName = StringTable.GetString(211234);
            gridColumnStatus.Name = StringTable.GetString(211243);
            gridColumnStatus.OptionsColumn.AllowEdit = IntConstants.GetIndex(258760) != 0;
            gridColumnStatus.OptionsColumn.ReadOnly = IntConstants.GetIndex(258764) != 0;
            gridColumnStatus.Visible = IntConstants.GetIndex(258768) != 0;
            gridColumnStatus.VisibleIndex = IntConstants.GetIndex(258772);
            gridColumnStatus.Width = IntConstants.GetIndex(258776);

            gridColumnTotal.Caption = StringTable.GetString(7308);
            gridColumnTotal.FieldName = StringTable.GetString(7323);
            gridColumnTotal.Name = StringTable.GetString(43422);
            gridColumnTotal.OptionsColumn.AllowEdit = IntConstants.GetIndex(258780) != 0;
            gridColumnTotal.OptionsColumn.ReadOnly = IntConstants.GetIndex(258784) != 0;
            gridColumnTotal.Visible = IntConstants.GetIndex(258788) != 0;
            gridColumnTotal.VisibleIndex = IntConstants.GetIndex(258792);
            gridColumnTotal.Width = IntConstants.GetIndex(258796);

            gridColumnDate.Caption = StringTable.GetString(211258);
            gridColumnDate.FieldName = StringTable.GetString(36082);
            gridColumnDate.Name = StringTable.GetString(30154);
            gridColumnDate.OptionsColumn.AllowEdit = IntConstants.GetIndex(258800) != 0;
            gridColumnDate.OptionsColumn.ReadOnly = IntConstants.GetIndex(258804) != 0;
            gridColumnDate.Visible = IntConstants.GetIndex(258808) != 0;
            gridColumnDate.VisibleIndex = IntConstants.GetIndex(258812);
            gridColumnDate.Width = IntConstants.GetIndex(258816);

            gridColumnWaiter.Caption = StringTable.GetString(13878);
            gridColumnWaiter.FieldName = StringTable.GetString(13878);
            gridColumnWaiter.Name = StringTable.GetString(115098);
            gridColumnWaiter.OptionsColumn.AllowEdit = IntConstants.GetIndex(258820) != 0;
            gridColumnWaiter.OptionsColumn.ReadOnly = IntConstants.GetIndex(258824) != 0;
            gridColumnWaiter.Visible = IntConstants.GetIndex(258828) != 0;
            gridColumnWaiter.VisibleIndex = IntConstants.GetIndex(258832);
            gridColumnWaiter.Width = IntConstants.GetIndex(258836);

            gridColumnDelivery.Caption = StringTable.GetString(211281);
            gridColumnDelivery.FieldName = StringTable.GetString(211304);
            gridColumnDelivery.Name = StringTable.GetString(211325);
            gridColumnDelivery.OptionsColumn.AllowEdit = IntConstants.GetIndex(258840) != 0;
            gridColumnDelivery.OptionsColumn.ReadOnly = IntConstants.GetIndex(258844) != 0;
            gridColumnDelivery.Visible = IntConstants.GetIndex(258848) != 0;
            gridColumnDelivery.VisibleIndex = IntConstants.GetIndex(258852);
            gridColumnDelivery.Width = IntConstants.GetIndex(258856);

            gridColumnFlag.Caption = StringTable.GetString(482383);
            gridColumnFlag.FieldName = StringTable.GetString(494892);
            gridColumnFlag.Name = StringTable.GetString(495674);
            gridColumnFlag.OptionsColumn.AllowEdit = IntConstants.GetIndex(258860) != 0;
            gridColumnFlag.OptionsColumn.ReadOnly = IntConstants.GetIndex(258864) != 0;
            gridColumnFlag.Visible = IntConstants.GetIndex(258868) != 0;
            gridColumnFlag.VisibleIndex = IntConstants.GetIndex(258872);
            gridColumnFlag.Width = IntConstants.GetIndex(258876);

            gridColumnSelected.Caption = StringTable.GetString(234242);
            gridColumnSelected.FieldName = StringTable.GetString(234242);
            gridColumnSelected.Name = StringTable.GetString(248254);
            gridColumnSelected.OptionsColumn.AllowEdit = IntConstants.GetIndex(258880) != 0;
            gridColumnSelected.OptionsColumn.ReadOnly = IntConstants.GetIndex(258884) != 0;
            gridColumnSelected.Visible = IntConstants.GetIndex(258888) != 0;
            gridColumnSelected.VisibleIndex = IntConstants.GetIndex(258892);

            gridColumnNote.Caption = StringTable.GetString(16416);
            gridColumnNote.FieldName = StringTable.GetString(139130);
            gridColumnNote.Name = StringTable.GetString(495701);
            gridColumnNote.OptionsColumn.AllowEdit = IntConstants.GetIndex(258896) != 0;
            gridColumnNote.OptionsColumn.ReadOnly = IntConstants.GetIndex(258900) != 0;
            gridColumnNote.Visible = IntConstants.GetIndex(258904) != 0;
            gridColumnNote.VisibleIndex = IntConstants.GetIndex(258908);

            gridColumnAmount.Caption = StringTable.GetString(16546);
            gridColumnAmount.FieldName = StringTable.GetString(234517);
            gridColumnAmount.Name = StringTable.GetString(268874);
            gridColumnAmount.OptionsColumn.AllowEdit = IntConstants.GetIndex(258912) != 0;
            gridColumnAmount.Visible = IntConstants.GetIndex(258916) != 0;
            gridColumnAmount.VisibleIndex = IntConstants.GetIndex(258920);

            panelTop.Controls.Add(groupPeriod);
            panelTop.Controls.Add(filterPeriod);
            panelTop.Controls.Add(panelFilters);
            panelTop.Dock = (DockStyle)IntConstants.GetIndex(258924);
            panelTop.Location = new Point(IntConstants.GetIndex(258928), IntConstants.GetIndex(258932));
            panelTop.Margin = new Padding(IntConstants.GetIndex(258936), IntConstants.GetIndex(258940), IntConstants.GetIndex(258944), IntConstants.GetIndex(258948));
            panelTop.Name = StringTable.GetString(19381);
            panelTop.Padding = new Padding(IntConstants.GetIndex(258952));
            panelTop.Size = new Size(IntConstants.GetIndex(258956), IntConstants.GetIndex(258960));
            panelTop.TabIndex = IntConstants.GetIndex(258964);

            groupPeriod.Controls.Add(panelButtons);
            groupPeriod.Controls.Add(searchTextEdit);
            groupPeriod.Dock = (DockStyle)IntConstants.GetIndex(258968);
            groupPeriod.Location = new Point(IntConstants.GetIndex(258972), IntConstants.GetIndex(258976));
            groupPeriod.Margin = new Padding(IntConstants.GetIndex(258980), IntConstants.GetIndex(258984), IntConstants.GetIndex(258988), IntConstants.GetIndex(258992));
            groupPeriod.Name = StringTable.GetString(32353);
            groupPeriod.Padding = new Padding(IntConstants.GetIndex(258996), IntConstants.GetIndex(259000), IntConstants.GetIndex(259004), IntConstants.GetIndex(259008));
            groupPeriod.Size = new Size(IntConstants.GetIndex(259012), IntConstants.GetIndex(259016));
            groupPeriod.TabIndex = IntConstants.GetIndex(259020);
            groupPeriod.Text = StringTable.GetString(491846);

            panelButtons.Controls.Add(buttonSearch);
            panelButtons.Dock = (DockStyle)IntConstants.GetIndex(259024);
            panelButtons.Location = new Point(IntConstants.GetIndex(259028), IntConstants.GetIndex(259032));
            panelButtons.Margin = new Padding(IntConstants.GetIndex(259036), IntConstants.GetIndex(259040), IntConstants.GetIndex(259044), IntConstants.GetIndex(259048));
            panelButtons.Name = StringTable.GetString(3687);
            panelButtons.Size = new Size(IntConstants.GetIndex(259052), IntConstants.GetIndex(259056));
            panelButtons.TabIndex = IntConstants.GetIndex(259060);

            buttonSearch.Dock = (DockStyle)IntConstants.GetIndex(259064);
            buttonSearch.Location = new Point(IntConstants.GetIndex(259068), IntConstants.GetIndex(259072));
            buttonSearch.Margin = new Padding(IntConstants.GetIndex(259076), IntConstants.GetIndex(259080), IntConstants.GetIndex(259084), IntConstants.GetIndex(259088));
            buttonSearch.Name = StringTable.GetString(43906);
            buttonSearch.Size = new Size(IntConstants.GetIndex(259092), IntConstants.GetIndex(259096));
            buttonSearch.TabIndex = IntConstants.GetIndex(259100);
            buttonSearch.Text = StringTable.GetString(491918);
            buttonSearch.Click += new EventHandler(OnRefreshRequested);

            searchTextEdit.Dock = (DockStyle)IntConstants.GetIndex(259104);
            searchTextEdit.Location = new Point(IntConstants.GetIndex(259108), IntConstants.GetIndex(259112));
            searchTextEdit.Margin = new Padding(IntConstants.GetIndex(259116), IntConstants.GetIndex(259120), IntConstants.GetIndex(259124), IntConstants.GetIndex(259128));
            searchTextEdit.MenuManager = barManager1;
            searchTextEdit.Name = StringTable.GetString(207638);
            searchTextEdit.Properties.Appearance.Font = new Font(StringTable.GetString(3596), IntConstants.GetFloat(259132), (FontStyle)IntConstants.GetIndex(259136), (GraphicsUnit)IntConstants.GetIndex(259140), (byte)IntConstants.GetIndex(259144));
            searchTextEdit.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(259148) != 0;
            searchTextEdit.Properties.CharacterCasing = (CharacterCasing)IntConstants.GetIndex(259152);
            searchTextEdit.Size = new Size(IntConstants.GetIndex(259156), IntConstants.GetIndex(259160));
            searchTextEdit.TabIndex = IntConstants.GetIndex(259164);
            searchTextEdit.KeyDown += new KeyEventHandler(HandleKeyDownRefresh);

            filterPeriod.Dock = (DockStyle)IntConstants.GetIndex(259168);
            filterPeriod.Location = new Point(IntConstants.GetIndex(259176), IntConstants.GetIndex(259180));
            filterPeriod.Margin = new Padding(IntConstants.GetIndex(259184));
            filterPeriod.Name = StringTable.GetString(110444);
            filterPeriod.Size = new Size(IntConstants.GetIndex(259188), IntConstants.GetIndex(259192));
            filterPeriod.TabIndex = IntConstants.GetIndex(259196);

            panelFilters.Controls.Add(groupDeliverers);
            panelFilters.Controls.Add(groupFilters);
            panelFilters.Dock = (DockStyle)IntConstants.GetIndex(259200);
            panelFilters.Location = new Point(IntConstants.GetIndex(259204), IntConstants.GetIndex(259208));
            panelFilters.Margin = new Padding(IntConstants.GetIndex(259212), IntConstants.GetIndex(259216), IntConstants.GetIndex(259220), IntConstants.GetIndex(259224));
            panelFilters.Name = StringTable.GetString(491937);
            panelFilters.Size = new Size(IntConstants.GetIndex(259228), IntConstants.GetIndex(259232));
            panelFilters.TabIndex = IntConstants.GetIndex(259236);

            groupDeliverers.Controls.Add(checkedComboStatuses);
            groupDeliverers.Location = new Point(IntConstants.GetIndex(259240), IntConstants.GetIndex(259244));
            groupDeliverers.Margin = new Padding(IntConstants.GetIndex(259248), IntConstants.GetIndex(259252), IntConstants.GetIndex(259256), IntConstants.GetIndex(259260));
            groupDeliverers.Name = StringTable.GetString(15566);
            groupDeliverers.Size = new Size(IntConstants.GetIndex(259264), IntConstants.GetIndex(259268));
            groupDeliverers.TabIndex = IntConstants.GetIndex(259272);
            groupDeliverers.Text = StringTable.GetString(495722);

            checkedComboStatuses.EditValue = StringTable.GetString(491960);
            checkedComboStatuses.Location = new Point(IntConstants.GetIndex(259276), IntConstants.GetIndex(259280));
            checkedComboStatuses.Margin = new Padding(IntConstants.GetIndex(259284), IntConstants.GetIndex(259288), IntConstants.GetIndex(259292), IntConstants.GetIndex(259296));
            checkedComboStatuses.MenuManager = barManager1;
            checkedComboStatuses.Name = StringTable.GetString(495759);
            checkedComboStatuses.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)IntConstants.GetIndex(259308)) });
            checkedComboStatuses.Properties.Items.AddRange(new CheckedListBoxItem[] {
                new CheckedListBoxItem(null, StringTable.GetString(155003), (CheckState)IntConstants.GetIndex(259320)),
                new CheckedListBoxItem(null, StringTable.GetString(495794)),
                new CheckedListBoxItem(null, StringTable.GetString(495811)) });
            checkedComboStatuses.Size = new Size(IntConstants.GetIndex(259332), IntConstants.GetIndex(259336));
            checkedComboStatuses.TabIndex = IntConstants.GetIndex(259340);

            groupFilters.Controls.Add(comboStatus);
            groupFilters.Location = new Point(IntConstants.GetIndex(259344), IntConstants.GetIndex(259348));
            groupFilters.Margin = new Padding(IntConstants.GetIndex(259352), IntConstants.GetIndex(259356), IntConstants.GetIndex(259360), IntConstants.GetIndex(259364));
            groupFilters.Name = StringTable.GetString(9888);
            groupFilters.Size = new Size(IntConstants.GetIndex(259368), IntConstants.GetIndex(259372));
            groupFilters.TabIndex = IntConstants.GetIndex(259376);
            groupFilters.Text = StringTable.GetString(492482);

            comboStatus.EditValue = StringTable.GetString(34416);
            comboStatus.Location = new Point(IntConstants.GetIndex(259380), IntConstants.GetIndex(259384));
            comboStatus.Margin = new Padding(IntConstants.GetIndex(259388), IntConstants.GetIndex(259392), IntConstants.GetIndex(259396), IntConstants.GetIndex(259400));
            comboStatus.MenuManager = barManager1;
            comboStatus.Name = StringTable.GetString(492525);
            comboStatus.Properties.Appearance.Options.UseTextOptions = IntConstants.GetIndex(259404) != 0;
            comboStatus.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)IntConstants.GetIndex(259408);
            comboStatus.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)IntConstants.GetIndex(259420)) });
            comboStatus.Properties.Items.AddRange(new object[] {
                StringTable.GetString(34416),
                StringTable.GetString(494855) });
            comboStatus.Properties.TextEditStyle = (TextEditStyles)IntConstants.GetIndex(259436);
            comboStatus.Size = new Size(IntConstants.GetIndex(259440), IntConstants.GetIndex(259444));
            comboStatus.TabIndex = IntConstants.GetIndex(259448);

            barLargeButtonSearch.Caption = StringTable.GetString(210576);
            barLargeButtonSearch.Id = IntConstants.GetIndex(259452);
            barLargeButtonSearch.Name = StringTable.GetString(210595);
            barLargeButtonSearch.ItemClick += new ItemClickEventHandler(SendOrdersToDelivery);

            barSubItemActions.Caption = StringTable.GetString(210620);
            barSubItemActions.Id = IntConstants.GetIndex(259456);
            barSubItemActions.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(barButtonDeliver),
                new LinkPersistInfo(barButtonClose),
                new LinkPersistInfo(barButtonPrint) });
            barSubItemActions.Name = StringTable.GetString(209302);

            barButtonDeliver.Caption = StringTable.GetString(495832);
            barButtonDeliver.Id = IntConstants.GetIndex(259476);
            barButtonDeliver.Name = StringTable.GetString(245645);
            barButtonDeliver.ItemClick += new ItemClickEventHandler(CloseOrders);

            barButtonClose.Caption = StringTable.GetString(495871);
            barButtonClose.Id = IntConstants.GetIndex(259480);
            barButtonClose.Name = StringTable.GetString(495908);
            barButtonClose.ItemClick += new ItemClickEventHandler(GenerateOrdersClick);

            barButtonPrint.Caption = StringTable.GetString(255760);
            barButtonPrint.Id = IntConstants.GetIndex(259484);
            barButtonPrint.Name = StringTable.GetString(210690);
            barButtonPrint.ItemClick += new ItemClickEventHandler(HandleSearchBarItemClick);

            popupMenuGrid.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(barButtonRemove) });
            popupMenuGrid.Manager = barManager1;
            popupMenuGrid.Name = StringTable.GetString(495943);

            barButtonRemove.Caption = StringTable.GetString(495964);
            barButtonRemove.Id = IntConstants.GetIndex(259496);
            barButtonRemove.Name = StringTable.GetString(55696);

            refreshTimer.Interval = IntConstants.GetIndex(259500);
            refreshTimer.Tick += new EventHandler(HandleTabChanged);

            popupMenuOrders.Manager = barManager1;
            popupMenuOrders.Name = StringTable.GetString(496001);

            labelStatus.AutoSize = IntConstants.GetIndex(259504) != 0;
            labelStatus.Location = new Point(IntConstants.GetIndex(259508), IntConstants.GetIndex(259512));
            labelStatus.Name = StringTable.GetString(496022);
            labelStatus.Size = new Size(IntConstants.GetIndex(259516), IntConstants.GetIndex(259520));
            labelStatus.TabIndex = IntConstants.GetIndex(259524);
            labelStatus.Text = StringTable.GetString(496053);
            labelStatus.Visible = IntConstants.GetIndex(259528) != 0;

            AutoScaleDimensions = new SizeF(IntConstants.GetFloat(259532), IntConstants.GetFloat(259536));
            ClientSize = new Size(IntConstants.GetIndex(259540), IntConstants.GetIndex(259544));
            Controls.Add(tabControl);
            Margin = new Padding(IntConstants.GetIndex(259548), IntConstants.GetIndex(259552), IntConstants.GetIndex(259556), IntConstants.GetIndex(259560));
            Name = StringTable.GetString(496132);
            Text = StringTable.GetString(496181);
            Activated += new EventHandler(HandleShown);
            Load += new EventHandler(OnFormLoad);
            Shown += new EventHandler(HandleLoad);
            VisibleChanged += new EventHandler(HandleNoopShown);
            Resize += new EventHandler(HandleNoopResize);
            KeyDown += new KeyEventHandler(HandleKeyDownShortcuts);
            Controls.SetChildIndex(tabControl, IntConstants.GetIndex(259564));

            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)tabControl).EndInit();
            tabControl.ResumeLayout(IntConstants.GetIndex(259568) != 0);
            tabPage.ResumeLayout(IntConstants.GetIndex(259572) != 0);
            ((ISupportInitialize)layoutGrid).EndInit();
            ((ISupportInitialize)layoutView).EndInit();
            ((ISupportInitialize)layoutFieldTable).EndInit();
            ((ISupportInitialize)layoutFieldAmount).EndInit();
            ((ISupportInitialize)layoutFieldStatus).EndInit();
            ((ISupportInitialize)layoutFieldTotal).EndInit();
            ((ISupportInitialize)layoutFieldDate).EndInit();
            ((ISupportInitialize)layoutCardOrder).EndInit();
            panelBottom.ResumeLayout(IntConstants.GetIndex(259576) != 0);
            panelBottom.PerformLayout();
            ((ISupportInitialize)detailTextEdit.Properties).EndInit();
            panelSearch.ResumeLayout(IntConstants.GetIndex(259580) != 0);
            panelSearch.PerformLayout();
            ((ISupportInitialize)intervalEdit.Properties).EndInit();
            tabPageGrid.ResumeLayout(IntConstants.GetIndex(259584) != 0);
            ((ISupportInitialize)orderGrid).EndInit();
            ((ISupportInitialize)gridView).EndInit();
            panelTop.ResumeLayout(IntConstants.GetIndex(259588) != 0);
            ((ISupportInitialize)groupPeriod).EndInit();
            groupPeriod.ResumeLayout(IntConstants.GetIndex(259592) != 0);
            panelButtons.ResumeLayout(IntConstants.GetIndex(259596) != 0);
            ((ISupportInitialize)searchTextEdit.Properties).EndInit();
            panelFilters.ResumeLayout(IntConstants.GetIndex(259600) != 0);
            ((ISupportInitialize)groupDeliverers).EndInit();
            groupDeliverers.ResumeLayout(IntConstants.GetIndex(259604) != 0);
            ((ISupportInitialize)checkedComboStatuses.Properties).EndInit();
            ((ISupportInitialize)groupFilters).EndInit();
            groupFilters.ResumeLayout(IntConstants.GetIndex(259608) != 0);
            ((ISupportInitialize)comboStatus.Properties).EndInit();
            ((ISupportInitialize)popupMenuGrid).EndInit();
            ((ISupportInitialize)popupMenuOrders).EndInit();
            ResumeLayout(IntConstants.GetIndex(259612) != 0);
        }
	}
}
