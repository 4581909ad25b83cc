/*
 * Builds the promotion window's controls in code. It creates every editor, grid, group and binding
 * source, binds the description editors, dates, active flag, note label and item grid to bsDados
 * (typed as Gestor.Modelos.Promocao), and attaches grid, check box, button, focus and form events
 * to handlers of this class. Every caption, control name, field name and numeric setting
 * (positions, sizes, tab order, flags, enum values) comes from StringTable.GetString or
 * IntConstants.GetIndex/GetFloat rather than being written inline. The steps follow the WinForms
 * pattern: create all components, call BeginInit and SuspendLayout, set properties and add
 * children, then call EndInit and ResumeLayout. Any exception is logged and rethrown to the
 * caller.
 */
using Singletons;

namespace Gestor
{
    public partial class frmPromocao : Gestor.Padrao.JanelaPadrao
    {
        /// <summary>
        /// This method expects bsDados and barra to be assigned before it runs, because it uses
        /// both but creates neither. A null in either would make the first BeginInit cast call
        /// throw NullReferenceException, which the catch block logs and rethrows. Every handler
        /// named in the event hookups below must exist on this class, or the code will not compile.
        /// </summary>
        private void InitializeLayout()
        {
            try
            {
                // The container must exist before the four BindingSources that take it as a
                // constructor argument. Each of them registers itself there, so disposing the
                // container also disposes them.
                this.components = new System.ComponentModel.Container();
                // All instances are created first, before any property is set, because later
                // assignments point controls at each other. For example, the product search lookup
                // is given gridViewProducts as its View, and each lookup editor is given a binding
                // source. Setting a property that refers to a component not yet created would
                // store null.
                this.textEditDescription = new DevExpress.XtraEditors.TextEdit();
                this.labelDescription = new System.Windows.Forms.Label();
                this.descriptionEdit = new DevExpress.XtraEditors.TextEdit();
                this.labelCode = new System.Windows.Forms.Label();
                this.gridControlItems = new DevExpress.XtraGrid.GridControl();
                // gridItems uses the project's GestorGridView type, while the popup product list
                // uses a stock DevExpress GridView. Any behaviour that type adds therefore applies
                // only to the items grid.
                this.gridItems = new GestorGridView();
                this.columnProduct = new DevExpress.XtraGrid.Columns.GridColumn();
                this.repositoryItemSearchLookUpProduct = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
                // No DataSource is assigned to bindingSourceProducts in this method. Until one is
                // assigned, the product search lookup offers no rows to choose from.
                this.bindingSourceProducts = new System.Windows.Forms.BindingSource(this.components);
                this.gridViewProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.columnProductName = new DevExpress.XtraGrid.Columns.GridColumn();
                this.columnDiscountValue = new DevExpress.XtraGrid.Columns.GridColumn();
                this.columnProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
                this.columnDiscountPercent = new DevExpress.XtraGrid.Columns.GridColumn();
                this.columnItemValue = new DevExpress.XtraGrid.Columns.GridColumn();
                this.repositoryItemCalcEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
                this.columnQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
                this.columnUnit = new DevExpress.XtraGrid.Columns.GridColumn();
                this.labelStartDate = new System.Windows.Forms.Label();
                this.dateEditStart = new DevExpress.XtraEditors.DateEdit();
                this.dateEditEnd = new DevExpress.XtraEditors.DateEdit();
                this.labelEndDate = new System.Windows.Forms.Label();
                this.checkEditActive = new DevExpress.XtraEditors.CheckEdit();
                this.groupControlFilters = new DevExpress.XtraEditors.GroupControl();
                this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
                this.lookUpChannel = new DevExpress.XtraEditors.LookUpEdit();
                this.bindingSourceManufacturers = new System.Windows.Forms.BindingSource(this.components);
                this.checkChannelScope = new DevExpress.XtraEditors.CheckEdit();
                this.lookUpBranch = new DevExpress.XtraEditors.LookUpEdit();
                this.bindingSourceSubgroups = new System.Windows.Forms.BindingSource(this.components);
                this.checkBranchScope = new DevExpress.XtraEditors.CheckEdit();
                this.lookUpEditPriceList = new DevExpress.XtraEditors.LookUpEdit();
                this.bindingSourceProductGroups = new System.Windows.Forms.BindingSource(this.components);
                this.checkEditSpecialOffer = new DevExpress.XtraEditors.CheckEdit();
                this.groupControlItems = new DevExpress.XtraEditors.GroupControl();
                this.labelSeller = new System.Windows.Forms.Label();
                this.checkedComboBoxStores = new DevExpress.XtraEditors.CheckedComboBoxEdit();
                this.labelStores = new System.Windows.Forms.Label();
                this.labelControlNote = new DevExpress.XtraEditors.LabelControl();
                this.labelControlTotal = new DevExpress.XtraEditors.LabelControl();
                ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.textEditDescription.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.descriptionEdit.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpProduct)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProducts)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewProducts)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.CalendarTimeProperties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties.CalendarTimeProperties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.checkEditActive.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.groupControlFilters)).BeginInit();
                // Layout of the filter group is deferred while its seven children are added and
                // positioned. The matching ResumeLayout is near the end, placed after this group's
                // EndInit.
                this.groupControlFilters.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.lookUpChannel.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindingSourceManufacturers)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.checkChannelScope.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.lookUpBranch.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSubgroups)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.checkBranchScope.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPriceList.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProductGroups)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.checkEditSpecialOffer.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.groupControlItems)).BeginInit();
                // Same deferral for the second group. Its ResumeLayout near the end is followed by
                // an explicit PerformLayout, unlike the filter group's.
                this.groupControlItems.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxStores.Properties)).BeginInit();
                // This suspends the form's own layout until the final ResumeLayout/PerformLayout
                // pair. Each BeginInit above has a matching EndInit below, in the same order. A
                // new component added here with ISupportInitialize properties needs both calls, or
                // its settings stay in initialization mode and are never applied.
                this.SuspendLayout();
                // 
                // bsDados
                // 
                this.bsDados.DataSource = typeof(Gestor.Modelos.Promocao);
                // 
                // textEditDescription
                // 
                this.textEditDescription.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(11322), this.bsDados, StringTable.GetString(13399), IntConstants.GetIndex(171876) != 0));
                // The binding added just above uses the four-argument Binding constructor, so its
                // DataSourceUpdateMode is the default, OnValidation. Every other bound editor here
                // passes an explicit mode taken from IntConstants. Its data member uses the same
                // StringTable entry (13399) as columnProductCode's FieldName and the DisplayMember
                // of all three lookups.
                this.textEditDescription.Location = new System.Drawing.Point(IntConstants.GetIndex(171880), IntConstants.GetIndex(171884));
                this.textEditDescription.Name = StringTable.GetString(6262);
                // The casing mode is an unchecked cast from an IntConstants entry. descriptionEdit
                // reads its own entry, so the two text editors can apply different casing.
                this.textEditDescription.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(171888);
                this.textEditDescription.Size = new System.Drawing.Size(IntConstants.GetIndex(171892), IntConstants.GetIndex(171896));
                this.textEditDescription.TabIndex = IntConstants.GetIndex(171900);
                // 
                // labelDescription
                // 
                this.labelDescription.AutoSize = IntConstants.GetIndex(171904) != 0;
                this.labelDescription.Location = new System.Drawing.Point(IntConstants.GetIndex(171908), IntConstants.GetIndex(171912));
                this.labelDescription.Name = StringTable.GetString(4643);
                this.labelDescription.Size = new System.Drawing.Size(IntConstants.GetIndex(171916), IntConstants.GetIndex(171920));
                this.labelDescription.TabIndex = IntConstants.GetIndex(171924);
                // This caption uses the same StringTable entry (6389) as columnProductCode's
                // caption and the caption of each lookup's single column.
                this.labelDescription.Text = StringTable.GetString(6389);
                // 
                // descriptionEdit
                // 
                this.descriptionEdit.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(194041), IntConstants.GetIndex(171928) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(171932)));
                // The binding just above binds the same control property entry (9992) used by the
                // two date editors and checkEditActive, but to its own member of bsDados. Its
                // update mode also comes from a constant.
                this.descriptionEdit.Location = new System.Drawing.Point(IntConstants.GetIndex(171936), IntConstants.GetIndex(171940));
                this.descriptionEdit.Name = StringTable.GetString(259603);
                this.descriptionEdit.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(171944);
                this.descriptionEdit.Size = new System.Drawing.Size(IntConstants.GetIndex(171948), IntConstants.GetIndex(171952));
                this.descriptionEdit.TabIndex = IntConstants.GetIndex(171956);
                // Handlers are attached by reference, not by name. Entering this editor runs
                // OnFormClosing, and leaving it runs ApplyPromotion, so both run on each move of
                // focus into or out of the field.
                this.descriptionEdit.Enter += new System.EventHandler(this.OnFormClosing);
                // In WinForms, Leave fires before Validating. If this binding's update mode is
                // OnValidation, the current Promocao in bsDados still holds the previous text when
                // ApplyPromotion runs.
                this.descriptionEdit.Leave += new System.EventHandler(this.ApplyPromotion);
                // 
                // labelCode
                // 
                this.labelCode.AutoSize = IntConstants.GetIndex(171960) != 0;
                this.labelCode.Location = new System.Drawing.Point(IntConstants.GetIndex(171964), IntConstants.GetIndex(171968));
                this.labelCode.Name = StringTable.GetString(6376);
                this.labelCode.Size = new System.Drawing.Size(IntConstants.GetIndex(171972), IntConstants.GetIndex(171976));
                this.labelCode.TabIndex = IntConstants.GetIndex(171980);
                this.labelCode.Text = StringTable.GetString(259634);
                // 
                // gridControlItems
                // 
                this.gridControlItems.DataMember = StringTable.GetString(139341);
                // With DataSource set to bsDados and the DataMember assigned just before, the grid
                // shows the list property named by that member on bsDados' current Promocao.
                // Moving bsDados to another item swaps the grid's rows to that item's list.
                this.gridControlItems.DataSource = this.bsDados;
                this.gridControlItems.Location = new System.Drawing.Point(IntConstants.GetIndex(171984), IntConstants.GetIndex(171988));
                // The grid and its view are linked both ways: MainView here, and
                // gridItems.GridControl further down. gridItems is also added to ViewCollection so
                // the grid owns it.
                this.gridControlItems.MainView = this.gridItems;
                // The grid and several editors share barra as MenuManager, so their context menus
                // come from that one bar manager.
                this.gridControlItems.MenuManager = this.barra;
                this.gridControlItems.Name = StringTable.GetString(182578);
                // Both in-place editors are registered with this grid's repository. columnProduct
                // and columnItemValue then use them through ColumnEdit.
                this.gridControlItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                    this.repositoryItemSearchLookUpProduct,
                    this.repositoryItemCalcEdit});
                this.gridControlItems.Size = new System.Drawing.Size(IntConstants.GetIndex(172004), IntConstants.GetIndex(172008));
                this.gridControlItems.TabIndex = IntConstants.GetIndex(172012);
                this.gridControlItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                    this.gridItems});
                // KeyDown is attached to the GridControl, not to gridItems, so RemoveItemOnKeyDown
                // receives the key events raised on the grid control itself.
                this.gridControlItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RemoveItemOnKeyDown);
                // 
                // gridItems
                // 
                this.gridItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                    this.columnProduct,
                    this.columnDiscountPercent,
                    this.columnItemValue,
                    this.columnQuantity,
                    this.columnUnit});
                // The five columns are added in this order: product, discount percent, item value,
                // quantity, unit. columnQuantity and columnUnit get no Visible or VisibleIndex
                // setting below. A DevExpress GridColumn's VisibleIndex defaults to -1, so those
                // two start hidden.
                this.gridItems.GridControl = this.gridControlItems;
                this.gridItems.Name = StringTable.GetString(182597);
                // The new-item row position is an unchecked enum cast from a constant. When it is
                // anything but None, the view shows a row for adding items, and starting to edit
                // that row raises InitNewRow.
                this.gridItems.OptionsView.NewItemRowPosition = (DevExpress.XtraGrid.Views.Grid.NewItemRowPosition)IntConstants.GetIndex(172048);
                this.gridItems.OptionsView.ShowGroupPanel = IntConstants.GetIndex(172052) != 0;
                // DevExpress raises these events in this order. InitNewRow fires when a new row
                // starts. CellValueChanged fires after each edited cell is committed. ValidateRow
                // fires before the row is posted and can reject it. RowUpdated fires once the row
                // has been posted to the bound list.
                this.gridItems.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.OnInitNewRow);
                this.gridItems.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanged);
                this.gridItems.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.OnValidateRow);
                this.gridItems.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.OnRowObjectChanged);
                // 
                // columnProduct
                // 
                this.columnProduct.Caption = StringTable.GetString(12023);
                // Caption and FieldName share StringTable entry 12023. Editing the cell opens the
                // search lookup, which lists the rows of bindingSourceProducts.
                this.columnProduct.ColumnEdit = this.repositoryItemSearchLookUpProduct;
                this.columnProduct.FieldName = StringTable.GetString(12023);
                this.columnProduct.Name = StringTable.GetString(12518);
                // Each boolean option here is computed as "entry != 0", so any nonzero
                // IntConstants value turns it on.
                this.columnProduct.Visible = IntConstants.GetIndex(172056) != 0;
                this.columnProduct.VisibleIndex = IntConstants.GetIndex(172060);
                this.columnProduct.Width = IntConstants.GetIndex(172064);
                // 
                // repositoryItemSearchLookUpProduct
                // 
                this.repositoryItemSearchLookUpProduct.AutoHeight = IntConstants.GetIndex(172068) != 0;
                // The button kind is an unchecked cast to ButtonPredefines. C# accepts any integer
                // in such a cast without error, so the entry decides which predefined button is
                // drawn.
                this.repositoryItemSearchLookUpProduct.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(172080))});
                // The lookup reads its choices from bindingSourceProducts and shows them through
                // gridViewProducts. No ValueMember or DisplayMember is set in this method.
                this.repositoryItemSearchLookUpProduct.DataSource = this.bindingSourceProducts;
                this.repositoryItemSearchLookUpProduct.Name = StringTable.GetString(30949);
                // NullText is what the product cell shows while it holds no value, for example in
                // a newly started row.
                this.repositoryItemSearchLookUpProduct.NullText = StringTable.GetString(42719);
                this.repositoryItemSearchLookUpProduct.View = this.gridViewProducts;
                // 
                // gridViewProducts
                // 
                this.gridViewProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                    this.columnProductName,
                    this.columnDiscountValue,
                    this.columnProductCode});
                // This view is the popup list of the product search lookup, with columns for name,
                // discount value and code. Its focus-rectangle style and focused-cell appearance
                // come from constants.
                this.gridViewProducts.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)IntConstants.GetIndex(172100);
                this.gridViewProducts.Name = StringTable.GetString(48316);
                this.gridViewProducts.OptionsSelection.EnableAppearanceFocusedCell = IntConstants.GetIndex(172104) != 0;
                this.gridViewProducts.OptionsView.ShowGroupPanel = IntConstants.GetIndex(172108) != 0;
                // 
                // columnProductName
                // 
                this.columnProductName.Caption = StringTable.GetString(11377);
                // The FieldName uses entry 11224, the same entry labelControlNote binds to. The
                // Caption uses entry 11377, the same entry labelControlTotal shows as its Text.
                this.columnProductName.FieldName = StringTable.GetString(11224);
                // MaxWidth and MinWidth limit how far the user can resize this column. The Width
                // set below should fall between them.
                this.columnProductName.MaxWidth = IntConstants.GetIndex(172112);
                this.columnProductName.MinWidth = IntConstants.GetIndex(172116);
                this.columnProductName.Name = StringTable.GetString(203402);
                this.columnProductName.Visible = IntConstants.GetIndex(172120) != 0;
                this.columnProductName.VisibleIndex = IntConstants.GetIndex(172124);
                this.columnProductName.Width = IntConstants.GetIndex(172128);
                // 
                // columnDiscountValue
                // 
                this.columnDiscountValue.Caption = StringTable.GetString(218103);
                // This column sets Visible and VisibleIndex but no Width, so it keeps the grid's
                // default width.
                this.columnDiscountValue.FieldName = StringTable.GetString(42467);
                this.columnDiscountValue.Name = StringTable.GetString(42490);
                this.columnDiscountValue.Visible = IntConstants.GetIndex(172132) != 0;
                this.columnDiscountValue.VisibleIndex = IntConstants.GetIndex(172136);
                // 
                // columnProductCode
                // 
                this.columnProductCode.Caption = StringTable.GetString(6389);
                // The FieldName uses entry 13399, matching textEditDescription's bound member and
                // the lookups' DisplayMember. The Caption uses entry 6389.
                this.columnProductCode.FieldName = StringTable.GetString(13399);
                this.columnProductCode.Name = StringTable.GetString(140886);
                this.columnProductCode.Visible = IntConstants.GetIndex(172140) != 0;
                this.columnProductCode.VisibleIndex = IntConstants.GetIndex(172144);
                // 
                // columnDiscountPercent
                // 
                this.columnDiscountPercent.Caption = StringTable.GetString(12539);
                // AllowEdit and AllowFocus both come from constants. When both evaluate to false,
                // the column only displays values, and keyboard navigation skips it.
                this.columnDiscountPercent.FieldName = StringTable.GetString(12567);
                this.columnDiscountPercent.MaxWidth = IntConstants.GetIndex(172148);
                this.columnDiscountPercent.MinWidth = IntConstants.GetIndex(172152);
                this.columnDiscountPercent.Name = StringTable.GetString(259663);
                this.columnDiscountPercent.OptionsColumn.AllowEdit = IntConstants.GetIndex(172156) != 0;
                this.columnDiscountPercent.OptionsColumn.AllowFocus = IntConstants.GetIndex(172160) != 0;
                this.columnDiscountPercent.Visible = IntConstants.GetIndex(172164) != 0;
                this.columnDiscountPercent.VisibleIndex = IntConstants.GetIndex(172168);
                this.columnDiscountPercent.Width = IntConstants.GetIndex(172172);
                // 
                // columnItemValue
                // 
                this.columnItemValue.Caption = StringTable.GetString(259696);
                // Item values are edited with repositoryItemCalcEdit, a numeric editor with a
                // calculator button. That editor is shared through the grid's repository.
                this.columnItemValue.ColumnEdit = this.repositoryItemCalcEdit;
                this.columnItemValue.FieldName = StringTable.GetString(12733);
                this.columnItemValue.MaxWidth = IntConstants.GetIndex(172176);
                this.columnItemValue.MinWidth = IntConstants.GetIndex(172180);
                this.columnItemValue.Name = StringTable.GetString(12604);
                this.columnItemValue.Visible = IntConstants.GetIndex(172184) != 0;
                this.columnItemValue.VisibleIndex = IntConstants.GetIndex(172188);
                this.columnItemValue.Width = IntConstants.GetIndex(172192);
                // 
                // repositoryItemCalcEdit
                // 
                this.repositoryItemCalcEdit.AutoHeight = IntConstants.GetIndex(172196) != 0;
                this.repositoryItemCalcEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(172208))});
                this.repositoryItemCalcEdit.Name = StringTable.GetString(259725);
                // 
                // columnQuantity
                // 
                this.columnQuantity.Caption = StringTable.GetString(30033);
                // Quantity and unit set widths and field names but no visibility, so they stay out
                // of view unless something else shows them.
                this.columnQuantity.FieldName = StringTable.GetString(259772);
                this.columnQuantity.MaxWidth = IntConstants.GetIndex(172212);
                this.columnQuantity.MinWidth = IntConstants.GetIndex(172216);
                this.columnQuantity.Name = StringTable.GetString(43942);
                this.columnQuantity.Width = IntConstants.GetIndex(172220);
                // 
                // columnUnit
                // 
                this.columnUnit.Caption = StringTable.GetString(259811);
                this.columnUnit.FieldName = StringTable.GetString(259834);
                this.columnUnit.MaxWidth = IntConstants.GetIndex(172224);
                this.columnUnit.MinWidth = IntConstants.GetIndex(172228);
                this.columnUnit.Name = StringTable.GetString(43965);
                this.columnUnit.Width = IntConstants.GetIndex(172232);
                // 
                // labelStartDate
                // 
                this.labelStartDate.AutoSize = IntConstants.GetIndex(172236) != 0;
                // These are the start-date label's position, size and text, placed inside
                // groupControlItems, so the Location is relative to that group.
                this.labelStartDate.Location = new System.Drawing.Point(IntConstants.GetIndex(172240), IntConstants.GetIndex(172244));
                this.labelStartDate.Name = StringTable.GetString(10245);
                this.labelStartDate.Size = new System.Drawing.Size(IntConstants.GetIndex(172248), IntConstants.GetIndex(172252));
                this.labelStartDate.TabIndex = IntConstants.GetIndex(172256);
                this.labelStartDate.Text = StringTable.GetString(256003);
                // 
                // dateEditStart
                // 
                this.dateEditStart.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(259871), IntConstants.GetIndex(172260) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(172264)));
                // Clearing EditValue after adding the binding leaves the editor empty at design
                // state. The binding supplies the date once bsDados has a current Promocao.
                this.dateEditStart.EditValue = null;
                this.dateEditStart.Location = new System.Drawing.Point(IntConstants.GetIndex(172268), IntConstants.GetIndex(172272));
                this.dateEditStart.MenuManager = this.barra;
                this.dateEditStart.Name = StringTable.GetString(55397);
                // A DateEdit has two button sets, each an unchecked enum cast from a constant: its
                // own drop-down button and the button of the time part in CalendarTimeProperties.
                // Each of these property objects has its own BeginInit/EndInit pair.
                this.dateEditStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(172284))});
                this.dateEditStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(172296))});
                this.dateEditStart.Size = new System.Drawing.Size(IntConstants.GetIndex(172300), IntConstants.GetIndex(172304));
                this.dateEditStart.TabIndex = IntConstants.GetIndex(172308);
                // 
                // dateEditEnd
                // 
                this.dateEditEnd.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(200226), IntConstants.GetIndex(172312) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(172316)));
                // The end-date editor repeats the start-date setup against another member of
                // bsDados. Nothing in this method links the two dates or checks their order.
                this.dateEditEnd.EditValue = null;
                this.dateEditEnd.Location = new System.Drawing.Point(IntConstants.GetIndex(172320), IntConstants.GetIndex(172324));
                this.dateEditEnd.MenuManager = this.barra;
                this.dateEditEnd.Name = StringTable.GetString(57443);
                this.dateEditEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(172336))});
                this.dateEditEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(172348))});
                this.dateEditEnd.Size = new System.Drawing.Size(IntConstants.GetIndex(172352), IntConstants.GetIndex(172356));
                this.dateEditEnd.TabIndex = IntConstants.GetIndex(172360);
                // 
                // labelEndDate
                // 
                this.labelEndDate.AutoSize = IntConstants.GetIndex(172364) != 0;
                this.labelEndDate.Location = new System.Drawing.Point(IntConstants.GetIndex(172368), IntConstants.GetIndex(172372));
                this.labelEndDate.Name = StringTable.GetString(10267);
                this.labelEndDate.Size = new System.Drawing.Size(IntConstants.GetIndex(172376), IntConstants.GetIndex(172380));
                this.labelEndDate.TabIndex = IntConstants.GetIndex(172384);
                this.labelEndDate.Text = StringTable.GetString(255898);
                // 
                // checkEditActive
                // 
                this.checkEditActive.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(27054), IntConstants.GetIndex(172388) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(172392)));
                // The active check box binds the same property entry as the other bound editors.
                // Its caption reuses entry 27054, which is also its data member.
                this.checkEditActive.Location = new System.Drawing.Point(IntConstants.GetIndex(172396), IntConstants.GetIndex(172400));
                this.checkEditActive.MenuManager = this.barra;
                this.checkEditActive.Name = StringTable.GetString(66894);
                this.checkEditActive.Properties.Caption = StringTable.GetString(27054);
                this.checkEditActive.Size = new System.Drawing.Size(IntConstants.GetIndex(172404), IntConstants.GetIndex(172408));
                this.checkEditActive.TabIndex = IntConstants.GetIndex(172412);
                // 
                // groupControlFilters
                // 
                this.groupControlFilters.Controls.Add(this.simpleButtonSave);
                this.groupControlFilters.Controls.Add(this.lookUpChannel);
                this.groupControlFilters.Controls.Add(this.checkChannelScope);
                this.groupControlFilters.Controls.Add(this.lookUpBranch);
                this.groupControlFilters.Controls.Add(this.checkBranchScope);
                this.groupControlFilters.Controls.Add(this.lookUpEditPriceList);
                this.groupControlFilters.Controls.Add(this.checkEditSpecialOffer);
                this.groupControlFilters.Location = new System.Drawing.Point(IntConstants.GetIndex(172416), IntConstants.GetIndex(172420));
                this.groupControlFilters.Name = StringTable.GetString(9888);
                this.groupControlFilters.Size = new System.Drawing.Size(IntConstants.GetIndex(172424), IntConstants.GetIndex(172428));
                this.groupControlFilters.TabIndex = IntConstants.GetIndex(172432);
                this.groupControlFilters.Text = StringTable.GetString(259894);
                // 
                // simpleButtonSave
                // 
                this.simpleButtonSave.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)IntConstants.GetIndex(172436);
                // The button image comes from SpriteCache.GetImage() with no argument. The image's
                // placement relative to the text comes from ImageLocation below.
                this.simpleButtonSave.Image = SpriteCache.GetImage();
                this.simpleButtonSave.ImageLocation = (DevExpress.XtraEditors.ImageLocation)IntConstants.GetIndex(172440);
                this.simpleButtonSave.Location = new System.Drawing.Point(IntConstants.GetIndex(172444), IntConstants.GetIndex(172448));
                this.simpleButtonSave.Name = StringTable.GetString(12787);
                this.simpleButtonSave.Size = new System.Drawing.Size(IntConstants.GetIndex(172452), IntConstants.GetIndex(172456));
                this.simpleButtonSave.TabIndex = IntConstants.GetIndex(172460);
                // Clicking this button runs FilterAndAddProducts. That is the only handler
                // attached to the filter group's button.
                this.simpleButtonSave.Click += new System.EventHandler(this.FilterAndAddProducts);
                // 
                // lookUpChannel
                // 
                this.lookUpChannel.Location = new System.Drawing.Point(IntConstants.GetIndex(172464), IntConstants.GetIndex(172468));
                this.lookUpChannel.MenuManager = this.barra;
                this.lookUpChannel.Name = StringTable.GetString(259945);
                this.lookUpChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(172480))});
                this.lookUpChannel.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString(13399), StringTable.GetString(6389))});
                // The list comes from bindingSourceManufacturers, whose DataSource is set below to
                // the Fabricante type. A BindingSource given a Type exposes an empty list with
                // that type's properties, so the lookup shows no entries until a real list is
                // assigned. It shows one column, entry 13399 with caption 6389, and displays the
                // same field.
                this.lookUpChannel.Properties.DataSource = this.bindingSourceManufacturers;
                this.lookUpChannel.Properties.DisplayMember = StringTable.GetString(13399);
                this.lookUpChannel.Properties.NullText = StringTable.GetString(259970);
                this.lookUpChannel.Size = new System.Drawing.Size(IntConstants.GetIndex(172492), IntConstants.GetIndex(172496));
                this.lookUpChannel.TabIndex = IntConstants.GetIndex(172500);
                // 
                // bindingSourceManufacturers
                // 
                this.bindingSourceManufacturers.DataSource = typeof(Gestor.Modelos.Estoque.Fabricante);
                // 
                // checkChannelScope
                // 
                this.checkChannelScope.Location = new System.Drawing.Point(IntConstants.GetIndex(172504), IntConstants.GetIndex(172508));
                this.checkChannelScope.MenuManager = this.barra;
                this.checkChannelScope.Name = StringTable.GetString(260013);
                this.checkChannelScope.Properties.Caption = StringTable.GetString(31142);
                this.checkChannelScope.Properties.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)IntConstants.GetIndex(172512);
                this.checkChannelScope.Properties.RadioGroupIndex = IntConstants.GetIndex(172516);
                this.checkChannelScope.Size = new System.Drawing.Size(IntConstants.GetIndex(172520), IntConstants.GetIndex(172524));
                this.checkChannelScope.TabIndex = IntConstants.GetIndex(172528);
                this.checkChannelScope.TabStop = IntConstants.GetIndex(172532) != 0;
                // CheckedChanged runs OnStoreScopeChanged whenever the state changes, including
                // changes made in code or through the radio group. Click runs OnEmptyHandlerTwo
                // only on a user click.
                this.checkChannelScope.CheckedChanged += new System.EventHandler(this.OnStoreScopeChanged);
                this.checkChannelScope.Click += new System.EventHandler(this.OnEmptyHandlerTwo);
                // 
                // lookUpBranch
                // 
                this.lookUpBranch.Location = new System.Drawing.Point(IntConstants.GetIndex(172536), IntConstants.GetIndex(172540));
                this.lookUpBranch.MenuManager = this.barra;
                this.lookUpBranch.Name = StringTable.GetString(260038);
                this.lookUpBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(172552))});
                this.lookUpBranch.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString(13399), StringTable.GetString(6389))});
                // This lookup follows the same pattern, with bindingSourceSubgroups typed to
                // SubgrupoProduto, one column and the same display member entry.
                this.lookUpBranch.Properties.DataSource = this.bindingSourceSubgroups;
                this.lookUpBranch.Properties.DisplayMember = StringTable.GetString(13399);
                this.lookUpBranch.Properties.NullText = StringTable.GetString(260059);
                this.lookUpBranch.Size = new System.Drawing.Size(IntConstants.GetIndex(172564), IntConstants.GetIndex(172568));
                this.lookUpBranch.TabIndex = IntConstants.GetIndex(172572);
                // 
                // bindingSourceSubgroups
                // 
                this.bindingSourceSubgroups.DataSource = typeof(Gestor.Modelos.Estoque.SubgrupoProduto);
                // 
                // checkBranchScope
                // 
                this.checkBranchScope.Location = new System.Drawing.Point(IntConstants.GetIndex(172576), IntConstants.GetIndex(172580));
                this.checkBranchScope.MenuManager = this.barra;
                this.checkBranchScope.Name = StringTable.GetString(260098);
                this.checkBranchScope.Properties.Caption = StringTable.GetString(260119);
                this.checkBranchScope.Properties.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)IntConstants.GetIndex(172584);
                this.checkBranchScope.Properties.RadioGroupIndex = IntConstants.GetIndex(172588);
                this.checkBranchScope.Size = new System.Drawing.Size(IntConstants.GetIndex(172592), IntConstants.GetIndex(172596));
                this.checkBranchScope.TabIndex = IntConstants.GetIndex(172600);
                this.checkBranchScope.TabStop = IntConstants.GetIndex(172604) != 0;
                // Toggling this check box runs OnFormShownRefresh, and clicking it also runs
                // OnEmptyHandlerOne.
                this.checkBranchScope.CheckedChanged += new System.EventHandler(this.OnFormShownRefresh);
                this.checkBranchScope.Click += new System.EventHandler(this.OnEmptyHandlerOne);
                // 
                // lookUpEditPriceList
                // 
                this.lookUpEditPriceList.Location = new System.Drawing.Point(IntConstants.GetIndex(172608), IntConstants.GetIndex(172612));
                this.lookUpEditPriceList.MenuManager = this.barra;
                this.lookUpEditPriceList.Name = StringTable.GetString(260136);
                this.lookUpEditPriceList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(172624))});
                this.lookUpEditPriceList.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString(13399), StringTable.GetString(6389))});
                // The third lookup is fed by bindingSourceProductGroups, typed to GrupoProduto,
                // with the same column and display member entries as the other two.
                this.lookUpEditPriceList.Properties.DataSource = this.bindingSourceProductGroups;
                this.lookUpEditPriceList.Properties.DisplayMember = StringTable.GetString(13399);
                this.lookUpEditPriceList.Properties.NullText = StringTable.GetString(260151);
                this.lookUpEditPriceList.Size = new System.Drawing.Size(IntConstants.GetIndex(172636), IntConstants.GetIndex(172640));
                this.lookUpEditPriceList.TabIndex = IntConstants.GetIndex(172644);
                // 
                // bindingSourceProductGroups
                // 
                this.bindingSourceProductGroups.DataSource = typeof(Gestor.Modelos.Estoque.GrupoProduto);
                // 
                // checkEditSpecialOffer
                // 
                this.checkEditSpecialOffer.EditValue = IntConstants.GetIndex(172648) != 0;
                // The initial EditValue, set just above as "entry != 0", is assigned before any
                // handler is attached. Setting it therefore runs none of this control's event
                // handlers.
                this.checkEditSpecialOffer.Location = new System.Drawing.Point(IntConstants.GetIndex(172652), IntConstants.GetIndex(172656));
                this.checkEditSpecialOffer.MenuManager = this.barra;
                this.checkEditSpecialOffer.Name = StringTable.GetString(260184);
                this.checkEditSpecialOffer.Properties.Caption = StringTable.GetString(202463);
                this.checkEditSpecialOffer.Properties.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)IntConstants.GetIndex(172660);
                this.checkEditSpecialOffer.Properties.RadioGroupIndex = IntConstants.GetIndex(172664);
                this.checkEditSpecialOffer.Size = new System.Drawing.Size(IntConstants.GetIndex(172668), IntConstants.GetIndex(172672));
                this.checkEditSpecialOffer.TabIndex = IntConstants.GetIndex(172676);
                // OnQueryCheckStateByValue is asked to turn EditValue into a check state.
                // CheckedChanged runs OnBranchScopeChanged, and Click runs OnEmptyHandlerZero.
                this.checkEditSpecialOffer.QueryCheckStateByValue += new DevExpress.XtraEditors.Controls.QueryCheckStateByValueEventHandler(this.OnQueryCheckStateByValue);
                this.checkEditSpecialOffer.CheckedChanged += new System.EventHandler(this.OnBranchScopeChanged);
                this.checkEditSpecialOffer.Click += new System.EventHandler(this.OnEmptyHandlerZero);
                // 
                // groupControlItems
                // 
                this.groupControlItems.Controls.Add(this.labelSeller);
                this.groupControlItems.Controls.Add(this.checkedComboBoxStores);
                this.groupControlItems.Controls.Add(this.labelStores);
                this.groupControlItems.Controls.Add(this.dateEditStart);
                this.groupControlItems.Controls.Add(this.labelStartDate);
                this.groupControlItems.Controls.Add(this.labelEndDate);
                this.groupControlItems.Controls.Add(this.dateEditEnd);
                this.groupControlItems.Location = new System.Drawing.Point(IntConstants.GetIndex(172680), IntConstants.GetIndex(172684));
                this.groupControlItems.Name = StringTable.GetString(15566);
                this.groupControlItems.Size = new System.Drawing.Size(IntConstants.GetIndex(172688), IntConstants.GetIndex(172692));
                this.groupControlItems.TabIndex = IntConstants.GetIndex(172696);
                this.groupControlItems.Text = StringTable.GetString(55388);
                // 
                // labelSeller
                // 
                this.labelSeller.AutoSize = IntConstants.GetIndex(172700) != 0;
                this.labelSeller.Location = new System.Drawing.Point(IntConstants.GetIndex(172704), IntConstants.GetIndex(172708));
                this.labelSeller.Name = StringTable.GetString(10041);
                this.labelSeller.Size = new System.Drawing.Size(IntConstants.GetIndex(172712), IntConstants.GetIndex(172716));
                this.labelSeller.TabIndex = IntConstants.GetIndex(172720);
                this.labelSeller.Text = StringTable.GetString(260199);
                // 
                // checkedComboBoxStores
                // 
                this.checkedComboBoxStores.EditValue = "";
                this.checkedComboBoxStores.Location = new System.Drawing.Point(IntConstants.GetIndex(172724), IntConstants.GetIndex(172728));
                this.checkedComboBoxStores.MenuManager = this.barra;
                this.checkedComboBoxStores.Name = StringTable.GetString(260220);
                this.checkedComboBoxStores.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(172740))});
                // The seven items' values are cast to short, so the checked values this editor
                // reports are boxed Int16. Comparing them with boxed int values through Equals
                // returns false. For example, ((object)(short)1).Equals((object)1) is false.
                this.checkedComboBoxStores.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
                    new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(IntConstants.GetIndex(172752))), StringTable.GetString(260241)),
                    new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(IntConstants.GetIndex(172760))), StringTable.GetString(260256)),
                    new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(IntConstants.GetIndex(172768))), StringTable.GetString(260283)),
                    new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(IntConstants.GetIndex(172776))), StringTable.GetString(260306)),
                    new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(IntConstants.GetIndex(172784))), StringTable.GetString(260331)),
                    new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(IntConstants.GetIndex(172792))), StringTable.GetString(260356)),
                    new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(IntConstants.GetIndex(172800))), StringTable.GetString(260379))});
                this.checkedComboBoxStores.Size = new System.Drawing.Size(IntConstants.GetIndex(172804), IntConstants.GetIndex(172808));
                this.checkedComboBoxStores.TabIndex = IntConstants.GetIndex(172812);
                // 
                // labelStores
                // 
                this.labelStores.AutoSize = IntConstants.GetIndex(172816) != 0;
                // The font is built from a family name (entry 3596), a size from GetFloat, and
                // style, unit and charset casts. Both LabelControls below use the same family
                // entry.
                this.labelStores.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(172820), (System.Drawing.FontStyle)IntConstants.GetIndex(172824), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(172828), (byte)IntConstants.GetIndex(172832));
                this.labelStores.Location = new System.Drawing.Point(IntConstants.GetIndex(172836), IntConstants.GetIndex(172840));
                this.labelStores.Name = StringTable.GetString(16501);
                this.labelStores.Size = new System.Drawing.Size(IntConstants.GetIndex(172844), IntConstants.GetIndex(172848));
                this.labelStores.TabIndex = IntConstants.GetIndex(172852);
                this.labelStores.Text = StringTable.GetString(260392);
                // 
                // labelControlNote
                // 
                this.labelControlNote.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(172856), (System.Drawing.FontStyle)IntConstants.GetIndex(172860), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(172864), (byte)IntConstants.GetIndex(172868));
                // A DevExpress LabelControl is styled through Appearance, not through Font. Image
                // alignment and horizontal text alignment both come from constants.
                this.labelControlNote.Appearance.ImageAlign = (System.Drawing.ContentAlignment)IntConstants.GetIndex(172872);
                this.labelControlNote.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)IntConstants.GetIndex(172876);
                // The label's auto-size mode is cast from a constant. Unless it is None, the Size
                // set below can be replaced by a computed size.
                this.labelControlNote.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)IntConstants.GetIndex(172880);
                // The binding above uses the same data member entry (11224) as columnProductName's
                // FieldName, with its own update mode from a constant.
                this.labelControlNote.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(11322), this.bsDados, StringTable.GetString(11224), IntConstants.GetIndex(172884) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(172888)));
                this.labelControlNote.Location = new System.Drawing.Point(IntConstants.GetIndex(172892), IntConstants.GetIndex(172896));
                this.labelControlNote.Name = StringTable.GetString(11331);
                this.labelControlNote.Size = new System.Drawing.Size(IntConstants.GetIndex(172900), IntConstants.GetIndex(172904));
                this.labelControlNote.TabIndex = IntConstants.GetIndex(172908);
                this.labelControlNote.Text = StringTable.GetString(7009);
                // 
                // labelControlTotal
                // 
                this.labelControlTotal.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(172912), (System.Drawing.FontStyle)IntConstants.GetIndex(172916), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(172920), (byte)IntConstants.GetIndex(172924));
                // labelControlTotal has no binding, so its text changes only when code assigns it.
                // It starts with entry 11377, the same entry as columnProductName's caption.
                this.labelControlTotal.Location = new System.Drawing.Point(IntConstants.GetIndex(172928), IntConstants.GetIndex(172932));
                this.labelControlTotal.Name = StringTable.GetString(11350);
                this.labelControlTotal.Size = new System.Drawing.Size(IntConstants.GetIndex(172936), IntConstants.GetIndex(172940));
                this.labelControlTotal.TabIndex = IntConstants.GetIndex(172944);
                this.labelControlTotal.Text = StringTable.GetString(11377);
                // 
                // frmPromocao
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.GetFloat(172948), IntConstants.GetFloat(172952));
                this.ClientSize = new System.Drawing.Size(IntConstants.GetIndex(172956), IntConstants.GetIndex(172960));
                // Controls are added here in one order, but the SetChildIndex calls that follow
                // set the final z-order explicitly. The add order alone does not decide which
                // overlapping control is drawn on top.
                this.Controls.Add(this.labelControlNote);
                this.Controls.Add(this.labelControlTotal);
                this.Controls.Add(this.groupControlItems);
                this.Controls.Add(this.groupControlFilters);
                this.Controls.Add(this.checkEditActive);
                this.Controls.Add(this.gridControlItems);
                this.Controls.Add(this.descriptionEdit);
                this.Controls.Add(this.labelCode);
                this.Controls.Add(this.textEditDescription);
                this.Controls.Add(this.labelDescription);
                this.Name = StringTable.GetString(260397);
                // The start position and the window title below come from constants like every
                // other setting.
                this.StartPosition = (System.Windows.Forms.FormStartPosition)IntConstants.GetIndex(172964);
                this.Text = StringTable.GetString(260420);
                // HandleFormClosing can inspect FormClosingEventArgs and cancel the close.
                this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandleFormClosing);
                // LoadLookups runs on Load, after this method has created all binding sources and
                // before the form is first shown.
                this.Load += new System.EventHandler(this.LoadLookups);
                // HandleLayout is attached while the form's layout is still suspended. It first
                // runs when the PerformLayout at the end of this method forces a layout pass.
                this.Layout += new System.Windows.Forms.LayoutEventHandler(this.HandleLayout);
                // In SetChildIndex, index 0 is the top of the z-order. Each control's position
                // comes from its constant, and the form's own ordering logic is reapplied as each
                // call runs.
                this.Controls.SetChildIndex(this.labelDescription, IntConstants.GetIndex(172968));
                this.Controls.SetChildIndex(this.textEditDescription, IntConstants.GetIndex(172972));
                this.Controls.SetChildIndex(this.labelCode, IntConstants.GetIndex(172976));
                this.Controls.SetChildIndex(this.descriptionEdit, IntConstants.GetIndex(172980));
                this.Controls.SetChildIndex(this.gridControlItems, IntConstants.GetIndex(172984));
                this.Controls.SetChildIndex(this.checkEditActive, IntConstants.GetIndex(172988));
                this.Controls.SetChildIndex(this.groupControlFilters, IntConstants.GetIndex(172992));
                this.Controls.SetChildIndex(this.groupControlItems, IntConstants.GetIndex(172996));
                this.Controls.SetChildIndex(this.labelControlTotal, IntConstants.GetIndex(173000));
                this.Controls.SetChildIndex(this.labelControlNote, IntConstants.GetIndex(173004));
                ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.textEditDescription.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.descriptionEdit.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpProduct)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProducts)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewProducts)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.CalendarTimeProperties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties.CalendarTimeProperties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.checkEditActive.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.groupControlFilters)).EndInit();
                // ResumeLayout is called with a flag from a constant, after this group's EndInit.
                // With false, it only lifts the suspension without laying out the children. No
                // PerformLayout follows for this group, unlike groupControlItems.
                this.groupControlFilters.ResumeLayout(IntConstants.GetIndex(173008) != 0);
                ((System.ComponentModel.ISupportInitialize)(this.lookUpChannel.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindingSourceManufacturers)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.checkChannelScope.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.lookUpBranch.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSubgroups)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.checkBranchScope.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPriceList.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProductGroups)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.checkEditSpecialOffer.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.groupControlItems)).EndInit();
                // The items group resumes layout, then PerformLayout forces an immediate pass.
                // AutoSize labels inside it are sized before the form's own layout runs.
                this.groupControlItems.ResumeLayout(IntConstants.GetIndex(173012) != 0);
                this.groupControlItems.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxStores.Properties)).EndInit();
                // The form resumes last, after every child and group has finished initialization,
                // so the final pass sees complete settings.
                this.ResumeLayout(IntConstants.GetIndex(173016) != 0);
                // This pass raises the Layout event, which runs HandleLayout.
                this.PerformLayout();
            }
            catch (System.Exception ex)
            {
                // The exception is logged with this form as context, then rethrown with a bare
                // throw. The caller therefore receives the original exception and stack trace, and
                // the form is left with whatever was built before the failure.
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }
    }
}
