/*
 * Builds the whole control tree of the frmTrocaDevolucao form in one pass. It creates each child
 * control, puts initialization and layout on hold, sets geometry, text, fonts and options, and
 * nests controls into groups, panels and tab pages. It then wires grid, tab, button and form
 * events to handlers elsewhere in the partial class, and ends initialization and resumes layout
 * for the same controls. Every number comes from IntConstants.GetIndex or GetFloat and every text
 * from StringTable.GetString, each called with a numeric key. Any exception is logged through
 * ExceptionLogger and rethrown, leaving the fields assigned so far in place.
 */
using System;
using Singletons;

namespace Gestor {
    public partial class frmTrocaDevolucao : Padrao.JanelaSemDados {
        /// <summary>
        /// Meant to run once per form instance before it is displayed. imgLogo is never constructed
        /// here, yet it is used by BeginInit, given a margin and size, and passed to SetChildIndex.
        /// So it must already be non-null and already a child of this form, or those calls throw. A
        /// second call would build fresh instances and add them beside the earlier ones, because
        /// nothing here removes controls from any Controls collection.
        /// </summary>
        private void BuildLayout() {
            // The try covers the whole build, so a failure in any lookup, cast or collection call
            // reaches the single catch at the end, which logs and rethrows.
            try {
                // These constructor calls only create objects. None has a parent, a size or any
                // text until the assignments further down, and none is visible to the user until
                // the form and its containers are laid out.
                this.groupItems = new DevExpress.XtraEditors.GroupControl();
                this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
                this.labelBudgetNumber = new System.Windows.Forms.Label();
                this.textBudgetNumber = new DevExpress.XtraEditors.TextEdit();
                this.labelCustomer = new System.Windows.Forms.Label();
                this.textCustomer = new DevExpress.XtraEditors.TextEdit();
                this.labelDate = new System.Windows.Forms.Label();
                this.textDate = new DevExpress.XtraEditors.TextEdit();
                this.labelTotal = new System.Windows.Forms.Label();
                this.textTotal = new DevExpress.XtraEditors.TextEdit();
                this.labelReturnValue = new System.Windows.Forms.Label();
                this.textReturnValue = new DevExpress.XtraEditors.TextEdit();
                this.labelExchangeValue = new System.Windows.Forms.Label();
                this.textExchangeValue = new DevExpress.XtraEditors.TextEdit();
                this.labelItems = new System.Windows.Forms.Label();
                // gridItems is the host control. It becomes the parent of gridViewItems through
                // MainView and of both views through ViewCollection, and it owns the repository
                // editor registered below.
                this.gridItems = new DevExpress.XtraGrid.GridControl();
                this.gridViewItems = new DevExpress.XtraGrid.Views.Grid.GridView();
                // The five columns exist independently until Columns.AddRange attaches them to
                // gridViewItems. Assigning FieldName or captions before that is allowed because
                // the view is still inside BeginInit.
                this.colProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colReturn = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colReason = new DevExpress.XtraGrid.Columns.GridColumn();
                // gridViewReturns is a second view on the same grid control. In this method it
                // receives only a GridControl reference and a Name, with no columns and no event
                // handlers.
                this.gridViewReturns = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.panelMain = new System.Windows.Forms.Panel();
                this.tabControl = new DevExpress.XtraTab.XtraTabControl();
                this.tabExchange = new DevExpress.XtraTab.XtraTabPage();
                this.panelReturn = new System.Windows.Forms.Panel();
                this.buttonPrint = new DevExpress.XtraEditors.SimpleButton();
                this.tabReturn = new DevExpress.XtraTab.XtraTabPage();
                this.labelStatus = new System.Windows.Forms.Label();
                this.labelTotalValue = new System.Windows.Forms.Label();
                this.labelFooter = new System.Windows.Forms.Label();
                this.labelSaleType = new System.Windows.Forms.Label();
                this.labelCheck = new System.Windows.Forms.Label();
                this.labelSeller = new System.Windows.Forms.Label();
                this.panelExchange = new System.Windows.Forms.Panel();
                this.buttonConfirm = new DevExpress.XtraEditors.SimpleButton();
                this.checkNewSale = new DevExpress.XtraEditors.CheckEdit();
                this.groupOptions = new DevExpress.XtraEditors.GroupControl();
                this.optionGroup = new DevExpress.XtraEditors.RadioGroup();
                // A repository item is an editor template rather than a control. It is registered
                // in gridItems.RepositoryItems and then assigned to colReturn.ColumnEdit, so cells
                // of that column are edited with it.
                this.repositoryQuantityEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.groupItems)).BeginInit();
                // BeginInit on each ISupportInitialize component defers its dependent processing
                // until the matching EndInit. SuspendLayout stops a container from relaying its
                // children on every property change. Each of the sixteen BeginInit calls in this
                // block has an EndInit at the end of the method, and each of the nine
                // SuspendLayout calls a ResumeLayout.
                this.groupItems.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.textBudgetNumber.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.textCustomer.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.textDate.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.textTotal.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.textReturnValue.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.textExchangeValue.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewReturns)).BeginInit();
                // panelMain is a plain WinForms Panel, so it only needs SuspendLayout and has no
                // BeginInit.
                this.panelMain.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
                // tabControl is both an ISupportInitialize component and a container, so it gets
                // BeginInit and SuspendLayout. Its pages are suspended separately because each
                // page lays out its own children.
                this.tabControl.SuspendLayout();
                this.tabExchange.SuspendLayout();
                this.panelReturn.SuspendLayout();
                this.tabReturn.SuspendLayout();
                this.panelExchange.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.checkNewSale.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.groupOptions)).BeginInit();
                this.groupOptions.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.optionGroup.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryQuantityEdit)).BeginInit();
                // The form itself is suspended last and resumed last. All of its children are
                // added and positioned while no form-level layout pass can run.
                this.SuspendLayout();
                // 
                // imgLogo
                // 
                this.imgLogo.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(166924), IntConstants.GetIndex(166928), IntConstants.GetIndex(166932), IntConstants.GetIndex(166936));
                // Only margin and size are assigned to imgLogo in this method. Its location,
                // content and parent are not touched, which is why it appears in SetChildIndex
                // near the end without a Controls.Add.
                this.imgLogo.Size = new System.Drawing.Size(IntConstants.GetIndex(166940), IntConstants.GetIndex(166944));
                // 
                // groupItems
                // 
                this.groupItems.Controls.Add(this.buttonCancel);
                // Children are added to groupItems before their own properties are set. This is
                // harmless while layout is suspended. Add order gives the z-order inside
                // groupItems, with buttonCancel at index 0, the front.
                this.groupItems.Controls.Add(this.labelBudgetNumber);
                this.groupItems.Controls.Add(this.textBudgetNumber);
                this.groupItems.Controls.Add(this.labelCustomer);
                this.groupItems.Controls.Add(this.textCustomer);
                this.groupItems.Controls.Add(this.labelDate);
                this.groupItems.Controls.Add(this.textDate);
                this.groupItems.Controls.Add(this.labelTotal);
                this.groupItems.Controls.Add(this.textTotal);
                this.groupItems.Controls.Add(this.labelReturnValue);
                this.groupItems.Controls.Add(this.textReturnValue);
                this.groupItems.Controls.Add(this.labelExchangeValue);
                this.groupItems.Controls.Add(this.textExchangeValue);
                // groupItems has no Dock assigned, so its position inside the form comes from this
                // Location and the Size below, unlike panelMain and labelItems, which dock.
                this.groupItems.Location = new System.Drawing.Point(IntConstants.GetIndex(166948), IntConstants.GetIndex(166952));
                this.groupItems.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(166956), IntConstants.GetIndex(166960), IntConstants.GetIndex(166964), IntConstants.GetIndex(166968));
                // Name is only an identifier used by WinForms and the designer. It does not affect
                // layout, and the visible caption comes from Text two lines later.
                this.groupItems.Name = StringTable.GetString(9888);
                this.groupItems.Size = new System.Drawing.Size(IntConstants.GetIndex(166972), IntConstants.GetIndex(166976));
                this.groupItems.TabIndex = IntConstants.GetIndex(166980);
                this.groupItems.Text = StringTable.GetString(253845);
                // The int lookup becomes a bool by comparing with zero. A value of 0 gives false
                // and any other value, such as 1 or -1, gives true. If it resolves to false, the
                // whole header group is hidden along with every label and text box inside it.
                this.groupItems.Visible = IntConstants.GetIndex(166984) != 0;
                // 
                // buttonCancel
                // 
                this.buttonCancel.Image = InstanceHolder051.Get();
                this.buttonCancel.Location = new System.Drawing.Point(IntConstants.GetIndex(166988), IntConstants.GetIndex(166992));
                this.buttonCancel.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(166996), IntConstants.GetIndex(167000), IntConstants.GetIndex(167004), IntConstants.GetIndex(167008));
                this.buttonCancel.Name = StringTable.GetString(130265);
                this.buttonCancel.Size = new System.Drawing.Size(IntConstants.GetIndex(167012), IntConstants.GetIndex(167016));
                this.buttonCancel.TabIndex = IntConstants.GetIndex(167020);
                // The caption text is a table lookup like every other text here, so renaming the
                // button for the user means changing the table entry under this key.
                this.buttonCancel.Text = StringTable.GetString(12808);
                // Clicks on buttonCancel are routed to HandleShown, which receives buttonCancel as
                // its sender.
                this.buttonCancel.Click += new System.EventHandler(this.HandleShown);
                // 
                // labelBudgetNumber
                // 
                this.labelBudgetNumber.AutoSize = IntConstants.GetIndex(167024) != 0;
                this.labelBudgetNumber.Location = new System.Drawing.Point(IntConstants.GetIndex(167028), IntConstants.GetIndex(167032));
                this.labelBudgetNumber.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(167036), IntConstants.GetIndex(167040), IntConstants.GetIndex(167044), IntConstants.GetIndex(167048));
                this.labelBudgetNumber.Name = StringTable.GetString(16501);
                this.labelBudgetNumber.Size = new System.Drawing.Size(IntConstants.GetIndex(167052), IntConstants.GetIndex(167056));
                this.labelBudgetNumber.TabIndex = IntConstants.GetIndex(167060);
                // Key 30110 is also used for the caption of colUnitPrice further down. Changing
                // that table entry changes both texts.
                this.labelBudgetNumber.Text = StringTable.GetString(30110);
                // 
                // textBudgetNumber
                // 
                this.textBudgetNumber.Location = new System.Drawing.Point(IntConstants.GetIndex(167064), IntConstants.GetIndex(167068));
                this.textBudgetNumber.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(167072), IntConstants.GetIndex(167076), IntConstants.GetIndex(167080), IntConstants.GetIndex(167084));
                this.textBudgetNumber.Name = StringTable.GetString(30831);
                // Font arguments are, in order, family name, em size as a float, style, unit and
                // GDI character set. The int-to-byte cast runs in C#'s default unchecked context
                // and keeps only the low eight bits, so a lookup of 256 would become 0 and 300
                // would become 44.
                this.textBudgetNumber.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(167088), (System.Drawing.FontStyle)IntConstants.GetIndex(167092), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(167096), (byte)IntConstants.GetIndex(167100));
                // DevExpress appearance objects apply a font only when Options.UseFont is true, so
                // the Font set on the line above has effect only if this lookup is non-zero.
                this.textBudgetNumber.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(167104) != 0;
                // Of the six header text boxes, only textBudgetNumber and textReturnValue have
                // ReadOnly assigned here. The other four keep their editor's default.
                this.textBudgetNumber.Properties.ReadOnly = IntConstants.GetIndex(167108) != 0;
                this.textBudgetNumber.Size = new System.Drawing.Size(IntConstants.GetIndex(167112), IntConstants.GetIndex(167116));
                this.textBudgetNumber.TabIndex = IntConstants.GetIndex(167120);
                // 
                // labelCustomer
                // 
                this.labelCustomer.AutoSize = IntConstants.GetIndex(167124) != 0;
                this.labelCustomer.Location = new System.Drawing.Point(IntConstants.GetIndex(167128), IntConstants.GetIndex(167132));
                this.labelCustomer.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(167136), IntConstants.GetIndex(167140), IntConstants.GetIndex(167144), IntConstants.GetIndex(167148));
                this.labelCustomer.Name = StringTable.GetString(10267);
                this.labelCustomer.Size = new System.Drawing.Size(IntConstants.GetIndex(167152), IntConstants.GetIndex(167156));
                this.labelCustomer.TabIndex = IntConstants.GetIndex(167160);
                this.labelCustomer.Text = StringTable.GetString(12631);
                // 
                // textCustomer
                // 
                this.textCustomer.Location = new System.Drawing.Point(IntConstants.GetIndex(167164), IntConstants.GetIndex(167168));
                this.textCustomer.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(167172), IntConstants.GetIndex(167176), IntConstants.GetIndex(167180), IntConstants.GetIndex(167184));
                this.textCustomer.Name = StringTable.GetString(172820);
                // Family key 3596 is shared by every editor font and most label fonts in this
                // method. labelItems alone uses key 3713, so a family change has to be made under
                // both keys to affect the whole form.
                this.textCustomer.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(167188), (System.Drawing.FontStyle)IntConstants.GetIndex(167192), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(167196), (byte)IntConstants.GetIndex(167200));
                this.textCustomer.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(167204) != 0;
                // textCustomer gets no ReadOnly assignment, unlike textBudgetNumber above, so
                // whether the user can type into it depends on the editor default and on code
                // outside this method.
                this.textCustomer.Size = new System.Drawing.Size(IntConstants.GetIndex(167208), IntConstants.GetIndex(167212));
                this.textCustomer.TabIndex = IntConstants.GetIndex(167216);
                // 
                // labelDate
                // 
                this.labelDate.AutoSize = IntConstants.GetIndex(167220) != 0;
                this.labelDate.Location = new System.Drawing.Point(IntConstants.GetIndex(167224), IntConstants.GetIndex(167228));
                this.labelDate.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(167232), IntConstants.GetIndex(167236), IntConstants.GetIndex(167240), IntConstants.GetIndex(167244));
                this.labelDate.Name = StringTable.GetString(10245);
                this.labelDate.Size = new System.Drawing.Size(IntConstants.GetIndex(167248), IntConstants.GetIndex(167252));
                this.labelDate.TabIndex = IntConstants.GetIndex(167256);
                this.labelDate.Text = StringTable.GetString(30314);
                // 
                // textDate
                // 
                this.textDate.Location = new System.Drawing.Point(IntConstants.GetIndex(167260), IntConstants.GetIndex(167264));
                this.textDate.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(167268), IntConstants.GetIndex(167272), IntConstants.GetIndex(167276), IntConstants.GetIndex(167280));
                this.textDate.Name = StringTable.GetString(30549);
                this.textDate.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(167284), (System.Drawing.FontStyle)IntConstants.GetIndex(167288), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(167292), (byte)IntConstants.GetIndex(167296));
                this.textDate.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(167300) != 0;
                this.textDate.Size = new System.Drawing.Size(IntConstants.GetIndex(167304), IntConstants.GetIndex(167308));
                this.textDate.TabIndex = IntConstants.GetIndex(167312);
                // 
                // labelTotal
                // 
                this.labelTotal.AutoSize = IntConstants.GetIndex(167316) != 0;
                this.labelTotal.Location = new System.Drawing.Point(IntConstants.GetIndex(167320), IntConstants.GetIndex(167324));
                this.labelTotal.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(167328), IntConstants.GetIndex(167332), IntConstants.GetIndex(167336), IntConstants.GetIndex(167340));
                this.labelTotal.Name = StringTable.GetString(6376);
                this.labelTotal.Size = new System.Drawing.Size(IntConstants.GetIndex(167344), IntConstants.GetIndex(167348));
                this.labelTotal.TabIndex = IntConstants.GetIndex(167352);
                // Key 26763 is also used for the caption of colQuantity in the grid. Both texts
                // change together if the table entry changes.
                this.labelTotal.Text = StringTable.GetString(26763);
                // 
                // textTotal
                // 
                this.textTotal.Location = new System.Drawing.Point(IntConstants.GetIndex(167356), IntConstants.GetIndex(167360));
                this.textTotal.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(167364), IntConstants.GetIndex(167368), IntConstants.GetIndex(167372), IntConstants.GetIndex(167376));
                this.textTotal.Name = StringTable.GetString(30887);
                this.textTotal.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(167380), (System.Drawing.FontStyle)IntConstants.GetIndex(167384), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(167388), (byte)IntConstants.GetIndex(167392));
                this.textTotal.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(167396) != 0;
                this.textTotal.Size = new System.Drawing.Size(IntConstants.GetIndex(167400), IntConstants.GetIndex(167404));
                this.textTotal.TabIndex = IntConstants.GetIndex(167408);
                // 
                // labelReturnValue
                // 
                this.labelReturnValue.AutoSize = IntConstants.GetIndex(167412) != 0;
                this.labelReturnValue.Location = new System.Drawing.Point(IntConstants.GetIndex(167416), IntConstants.GetIndex(167420));
                this.labelReturnValue.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(167424), IntConstants.GetIndex(167428), IntConstants.GetIndex(167432), IntConstants.GetIndex(167436));
                this.labelReturnValue.Name = StringTable.GetString(10122);
                this.labelReturnValue.Size = new System.Drawing.Size(IntConstants.GetIndex(167440), IntConstants.GetIndex(167444));
                this.labelReturnValue.TabIndex = IntConstants.GetIndex(167448);
                this.labelReturnValue.Text = StringTable.GetString(6389);
                // 
                // textReturnValue
                // 
                this.textReturnValue.Location = new System.Drawing.Point(IntConstants.GetIndex(167452), IntConstants.GetIndex(167456));
                this.textReturnValue.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(167460), IntConstants.GetIndex(167464), IntConstants.GetIndex(167468), IntConstants.GetIndex(167472));
                this.textReturnValue.Name = StringTable.GetString(212727);
                this.textReturnValue.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(167476), (System.Drawing.FontStyle)IntConstants.GetIndex(167480), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(167484), (byte)IntConstants.GetIndex(167488));
                this.textReturnValue.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(167492) != 0;
                // This is the second and last ReadOnly assignment among the header editors.
                // textExchangeValue below, though placed next to it, is left at its default.
                this.textReturnValue.Properties.ReadOnly = IntConstants.GetIndex(167496) != 0;
                this.textReturnValue.Size = new System.Drawing.Size(IntConstants.GetIndex(167500), IntConstants.GetIndex(167504));
                this.textReturnValue.TabIndex = IntConstants.GetIndex(167508);
                // 
                // labelExchangeValue
                // 
                this.labelExchangeValue.AutoSize = IntConstants.GetIndex(167512) != 0;
                this.labelExchangeValue.Location = new System.Drawing.Point(IntConstants.GetIndex(167516), IntConstants.GetIndex(167520));
                this.labelExchangeValue.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(167524), IntConstants.GetIndex(167528), IntConstants.GetIndex(167532), IntConstants.GetIndex(167536));
                this.labelExchangeValue.Name = StringTable.GetString(4643);
                this.labelExchangeValue.Size = new System.Drawing.Size(IntConstants.GetIndex(167540), IntConstants.GetIndex(167544));
                this.labelExchangeValue.TabIndex = IntConstants.GetIndex(167548);
                this.labelExchangeValue.Text = StringTable.GetString(11377);
                // 
                // textExchangeValue
                // 
                this.textExchangeValue.Location = new System.Drawing.Point(IntConstants.GetIndex(167552), IntConstants.GetIndex(167556));
                this.textExchangeValue.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(167560), IntConstants.GetIndex(167564), IntConstants.GetIndex(167568), IntConstants.GetIndex(167572));
                this.textExchangeValue.Name = StringTable.GetString(237203);
                // Same five-argument font pattern as the other editors. The em size is a float
                // from GetFloat, so fractional point sizes are possible here, unlike the integer
                // lookups used for positions.
                this.textExchangeValue.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(167576), (System.Drawing.FontStyle)IntConstants.GetIndex(167580), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(167584), (byte)IntConstants.GetIndex(167588));
                this.textExchangeValue.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(167592) != 0;
                this.textExchangeValue.Size = new System.Drawing.Size(IntConstants.GetIndex(167596), IntConstants.GetIndex(167600));
                this.textExchangeValue.TabIndex = IntConstants.GetIndex(167604);
                // 
                // labelItems
                // 
                this.labelItems.Dock = (System.Windows.Forms.DockStyle)IntConstants.GetIndex(167608);
                this.labelItems.Font = new System.Drawing.Font(StringTable.GetString(3713), IntConstants.GetFloat(167612), (System.Drawing.FontStyle)IntConstants.GetIndex(167616), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(167620), (byte)IntConstants.GetIndex(167624));
                // The colour object comes from SingletonHolder0952.Get(). The label stores that
                // Color value as its ForeColor.
                this.labelItems.ForeColor = SingletonHolder0952.Get();
                this.labelItems.Location = new System.Drawing.Point(IntConstants.GetIndex(167628), IntConstants.GetIndex(167632));
                this.labelItems.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(167636), IntConstants.GetIndex(167640), IntConstants.GetIndex(167644), IntConstants.GetIndex(167648));
                this.labelItems.Name = StringTable.GetString(253874);
                this.labelItems.Size = new System.Drawing.Size(IntConstants.GetIndex(167652), IntConstants.GetIndex(167656));
                this.labelItems.TabIndex = IntConstants.GetIndex(167660);
                this.labelItems.Text = StringTable.GetString(253907);
                // ContentAlignment values are bit flags rather than a sequence, for example
                // TopLeft is 1, MiddleCenter is 32 and BottomRight is 1024. A lookup of 3 would
                // therefore not match any single alignment.
                this.labelItems.TextAlign = (System.Drawing.ContentAlignment)IntConstants.GetIndex(167664);
                // 
                // gridItems
                // 
                this.gridItems.Dock = (System.Windows.Forms.DockStyle)IntConstants.GetIndex(167668);
                this.gridItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(167672), IntConstants.GetIndex(167676), IntConstants.GetIndex(167680), IntConstants.GetIndex(167684));
                this.gridItems.Location = new System.Drawing.Point(IntConstants.GetIndex(167688), IntConstants.GetIndex(167692));
                // MainView must point at gridViewItems so the grid shows that view. Its columns,
                // appearance and events configured below are what the user sees and triggers.
                this.gridItems.MainView = this.gridViewItems;
                this.gridItems.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(167696), IntConstants.GetIndex(167700), IntConstants.GetIndex(167704), IntConstants.GetIndex(167708));
                this.gridItems.Name = StringTable.GetString(253962);
                // The array length and the slot index are both lookups. With a length of 1 and
                // slot 0, the one editor fills the array. An index at or beyond the length throws
                // IndexOutOfRangeException, which reaches the catch at the end. Any slot left
                // unassigned stays null and is handed to AddRange as is.
                DevExpress.XtraEditors.Repository.RepositoryItemCollection repositoryItems = this.gridItems.RepositoryItems;
                DevExpress.XtraEditors.Repository.RepositoryItem[] repositoryItemArray = new DevExpress.XtraEditors.Repository.RepositoryItem[IntConstants.GetIndex(167712)];
                repositoryItemArray[IntConstants.GetIndex(167716)] = this.repositoryQuantityEdit;
                repositoryItems.AddRange(repositoryItemArray);
                this.gridItems.Size = new System.Drawing.Size(IntConstants.GetIndex(167720), IntConstants.GetIndex(167724));
                this.gridItems.TabIndex = IntConstants.GetIndex(167728);
                // Both views are registered in the grid's view collection with the same array
                // pattern as the repository items. The two slot indices must differ, or the second
                // assignment overwrites the first and one view is never registered.
                DevExpress.XtraGrid.Repository.ViewRepositoryCollection viewCollection = this.gridItems.ViewCollection;
                DevExpress.XtraGrid.Views.Base.BaseView[] views = new DevExpress.XtraGrid.Views.Base.BaseView[IntConstants.GetIndex(167732)];
                views[IntConstants.GetIndex(167736)] = this.gridViewItems;
                views[IntConstants.GetIndex(167740)] = this.gridViewReturns;
                viewCollection.AddRange(views);
                // 
                // gridViewItems
                // 
                this.gridViewItems.Appearance.FocusedCell.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(167744), (System.Drawing.FontStyle)IntConstants.GetIndex(167748), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(167752), (byte)IntConstants.GetIndex(167756));
                this.gridViewItems.Appearance.FocusedCell.Options.UseFont = IntConstants.GetIndex(167760) != 0;
                this.gridViewItems.Appearance.FooterPanel.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(167764), (System.Drawing.FontStyle)IntConstants.GetIndex(167768), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(167772), (byte)IntConstants.GetIndex(167776));
                this.gridViewItems.Appearance.FooterPanel.Options.UseFont = IntConstants.GetIndex(167780) != 0;
                this.gridViewItems.Appearance.HeaderPanel.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(167784), (System.Drawing.FontStyle)IntConstants.GetIndex(167788), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(167792), (byte)IntConstants.GetIndex(167796));
                this.gridViewItems.Appearance.HeaderPanel.Options.UseFont = IntConstants.GetIndex(167800) != 0;
                this.gridViewItems.Appearance.Row.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(167804), (System.Drawing.FontStyle)IntConstants.GetIndex(167808), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(167812), (byte)IntConstants.GetIndex(167816));
                this.gridViewItems.Appearance.Row.Options.UseFont = IntConstants.GetIndex(167820) != 0;
                // The array order only decides the order of the Columns collection. The order on
                // screen comes from each column's VisibleIndex set below, and only columns whose
                // Visible resolves to true are shown.
                DevExpress.XtraGrid.Columns.GridColumnCollection columns = this.gridViewItems.Columns;
                DevExpress.XtraGrid.Columns.GridColumn[] columnArray = new DevExpress.XtraGrid.Columns.GridColumn[IntConstants.GetIndex(167824)];
                columnArray[IntConstants.GetIndex(167828)] = this.colProductCode;
                columnArray[IntConstants.GetIndex(167832)] = this.colQuantity;
                columnArray[IntConstants.GetIndex(167836)] = this.colUnitPrice;
                columnArray[IntConstants.GetIndex(167840)] = this.colReturn;
                columnArray[IntConstants.GetIndex(167844)] = this.colReason;
                columns.AddRange(columnArray);
                // The view keeps a back-reference to its grid control. Together with MainView and
                // ViewCollection above, this ties view and control to each other in both
                // directions.
                this.gridViewItems.GridControl = this.gridItems;
                this.gridViewItems.Name = StringTable.GetString(12462);
                // A zero lookup hides the group panel above the headers, and the user then has no
                // area to drag column headers into for grouping.
                this.gridViewItems.OptionsView.ShowGroupPanel = IntConstants.GetIndex(167848) != 0;
                // RowClick fires when the user clicks a row of gridViewItems and hands
                // HandleRowClick the view as sender along with the clicked row and mouse details.
                this.gridViewItems.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.HandleRowClick);
                // FocusedColumnChanged fires whenever focus moves to another column, including by
                // keyboard, so OnFocusedColumnChanged runs for each such move.
                this.gridViewItems.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.OnFocusedColumnChanged);
                // CellValueChanged fires after an edited value has been posted to the row, so
                // OnItemCellValueChanged sees the committed value.
                this.gridViewItems.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnItemCellValueChanged);
                // CellValueChanging uses the same delegate type as CellValueChanged, but
                // DevExpress raises it while the in-place editor's value is still changing, before
                // posting. OnReturnCellValueChanged therefore runs on each change, ahead of
                // OnItemCellValueChanged.
                this.gridViewItems.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnReturnCellValueChanged);
                // ValidateRow fires when a modified row is about to be left or saved, after all of
                // its cell edits, so OnValidateRow sees the whole row at once.
                this.gridViewItems.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.OnValidateRow);
                // ValidatingEditor fires before the active editor's value is accepted.
                // OnValidateEditor runs ahead of both cell-value events above and can stop a value
                // before it is posted.
                this.gridViewItems.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.OnValidateEditor);
                // 
                // colProductCode
                // 
                this.colProductCode.Caption = StringTable.GetString(12023);
                // FieldName binds the column to a field of whatever data source the grid is given.
                // If the source has no field under this name, the column shows nothing.
                this.colProductCode.FieldName = StringTable.GetString(254003);
                this.colProductCode.Name = StringTable.GetString(12518);
                // AllowEdit and AllowFocus are both lookups. If AllowFocus resolves to false, the
                // user cannot move into the column's cells, whatever AllowEdit holds.
                this.colProductCode.OptionsColumn.AllowEdit = IntConstants.GetIndex(167852) != 0;
                this.colProductCode.OptionsColumn.AllowFocus = IntConstants.GetIndex(167856) != 0;
                this.colProductCode.Visible = IntConstants.GetIndex(167860) != 0;
                // VisibleIndex orders the visible columns on screen. Two columns given the same
                // value are placed by the grid in its own order, so the five lookups normally hold
                // distinct numbers.
                this.colProductCode.VisibleIndex = IntConstants.GetIndex(167864);
                this.colProductCode.Width = IntConstants.GetIndex(167868);
                // 
                // colQuantity
                // 
                this.colQuantity.Caption = StringTable.GetString(26763);
                this.colQuantity.FieldName = StringTable.GetString(139402);
                this.colQuantity.Name = StringTable.GetString(26784);
                this.colQuantity.OptionsColumn.AllowEdit = IntConstants.GetIndex(167872) != 0;
                this.colQuantity.OptionsColumn.AllowFocus = IntConstants.GetIndex(167876) != 0;
                this.colQuantity.Visible = IntConstants.GetIndex(167880) != 0;
                this.colQuantity.VisibleIndex = IntConstants.GetIndex(167884);
                this.colQuantity.Width = IntConstants.GetIndex(167888);
                // 
                // colUnitPrice
                // 
                this.colUnitPrice.Caption = StringTable.GetString(30110);
                this.colUnitPrice.FieldName = StringTable.GetString(254050);
                this.colUnitPrice.Name = StringTable.GetString(30154);
                this.colUnitPrice.OptionsColumn.AllowEdit = IntConstants.GetIndex(167892) != 0;
                this.colUnitPrice.OptionsColumn.AllowFocus = IntConstants.GetIndex(167896) != 0;
                this.colUnitPrice.Visible = IntConstants.GetIndex(167900) != 0;
                this.colUnitPrice.VisibleIndex = IntConstants.GetIndex(167904);
                this.colUnitPrice.Width = IntConstants.GetIndex(167908);
                // 
                // colReturn
                // 
                this.colReturn.Caption = StringTable.GetString(254071);
                // colReturn is edited with repositoryQuantityEdit. It is the only one of the five
                // columns with no AllowEdit or AllowFocus assignment here, so it keeps the grid's
                // default editing options.
                this.colReturn.ColumnEdit = this.repositoryQuantityEdit;
                this.colReturn.FieldName = StringTable.GetString(254100);
                this.colReturn.Name = StringTable.GetString(254139);
                this.colReturn.Visible = IntConstants.GetIndex(167912) != 0;
                this.colReturn.VisibleIndex = IntConstants.GetIndex(167916);
                this.colReturn.Width = IntConstants.GetIndex(167920);
                // 
                // colReason
                // 
                this.colReason.Caption = StringTable.GetString(254172);
                this.colReason.FieldName = StringTable.GetString(254203);
                this.colReason.Name = StringTable.GetString(254232);
                this.colReason.OptionsColumn.AllowEdit = IntConstants.GetIndex(167924) != 0;
                this.colReason.OptionsColumn.AllowFocus = IntConstants.GetIndex(167928) != 0;
                this.colReason.Visible = IntConstants.GetIndex(167932) != 0;
                this.colReason.VisibleIndex = IntConstants.GetIndex(167936);
                this.colReason.Width = IntConstants.GetIndex(167940);
                // 
                // gridViewReturns
                // 
                this.gridViewReturns.GridControl = this.gridItems;
                this.gridViewReturns.Name = StringTable.GetString(13574);
                // 
                // panelMain
                // 
                this.panelMain.Controls.Add(this.tabControl);
                this.panelMain.Dock = (System.Windows.Forms.DockStyle)IntConstants.GetIndex(167944);
                this.panelMain.Location = new System.Drawing.Point(IntConstants.GetIndex(167948), IntConstants.GetIndex(167952));
                this.panelMain.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(167956), IntConstants.GetIndex(167960), IntConstants.GetIndex(167964), IntConstants.GetIndex(167968));
                this.panelMain.Name = StringTable.GetString(236744);
                this.panelMain.Size = new System.Drawing.Size(IntConstants.GetIndex(167972), IntConstants.GetIndex(167976));
                this.panelMain.TabIndex = IntConstants.GetIndex(167980);
                // 
                // tabControl
                // 
                this.tabControl.Dock = (System.Windows.Forms.DockStyle)IntConstants.GetIndex(167984);
                this.tabControl.Location = new System.Drawing.Point(IntConstants.GetIndex(167988), IntConstants.GetIndex(167992));
                this.tabControl.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(167996), IntConstants.GetIndex(168000), IntConstants.GetIndex(168004), IntConstants.GetIndex(168008));
                this.tabControl.Name = StringTable.GetString(254267);
                // The selected page is assigned before the pages are added with AddRange.
                // DevExpress accepts this while the control is inside BeginInit, and the selection
                // is resolved when EndInit runs.
                this.tabControl.SelectedTabPage = this.tabExchange;
                this.tabControl.Size = new System.Drawing.Size(IntConstants.GetIndex(168012), IntConstants.GetIndex(168016));
                this.tabControl.TabIndex = IntConstants.GetIndex(168020);
                // Same array pattern as the grid. The two slot lookups decide which page comes
                // first in the tab strip. Both pages must land in distinct slots, or one page is
                // dropped from the control.
                DevExpress.XtraTab.XtraTabPageCollection tabPages = this.tabControl.TabPages;
                DevExpress.XtraTab.XtraTabPage[] tabPageArray = new DevExpress.XtraTab.XtraTabPage[IntConstants.GetIndex(168024)];
                tabPageArray[IntConstants.GetIndex(168028)] = this.tabExchange;
                tabPageArray[IntConstants.GetIndex(168032)] = this.tabReturn;
                tabPages.AddRange(tabPageArray);
                // The page-change handler is attached only after the pages and the selected page
                // are set. Those setup assignments happen before the subscription, so they cannot
                // invoke HandleTabPageChanged.
                this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.HandleTabPageChanged);
                // 
                // tabExchange
                // 
                this.tabExchange.Controls.Add(this.gridItems);
                this.tabExchange.Controls.Add(this.panelReturn);
                this.tabExchange.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(168036), IntConstants.GetIndex(168040), IntConstants.GetIndex(168044), IntConstants.GetIndex(168048));
                this.tabExchange.Name = StringTable.GetString(48917);
                this.tabExchange.Size = new System.Drawing.Size(IntConstants.GetIndex(168052), IntConstants.GetIndex(168056));
                this.tabExchange.Text = StringTable.GetString(254292);
                // 
                // panelReturn
                // 
                this.panelReturn.Controls.Add(this.buttonPrint);
                this.panelReturn.Dock = (System.Windows.Forms.DockStyle)IntConstants.GetIndex(168060);
                this.panelReturn.Location = new System.Drawing.Point(IntConstants.GetIndex(168064), IntConstants.GetIndex(168068));
                this.panelReturn.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(168072), IntConstants.GetIndex(168076), IntConstants.GetIndex(168080), IntConstants.GetIndex(168084));
                this.panelReturn.Name = StringTable.GetString(3700);
                // Padding insets the docked buttonPrint from the panel edges by these four values,
                // left, top, right and bottom in Padding's constructor order.
                this.panelReturn.Padding = new System.Windows.Forms.Padding(IntConstants.GetIndex(168088), IntConstants.GetIndex(168092), IntConstants.GetIndex(168096), IntConstants.GetIndex(168100));
                this.panelReturn.Size = new System.Drawing.Size(IntConstants.GetIndex(168104), IntConstants.GetIndex(168108));
                this.panelReturn.TabIndex = IntConstants.GetIndex(168112);
                // 
                // buttonPrint
                // 
                this.buttonPrint.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(168116), (System.Drawing.FontStyle)IntConstants.GetIndex(168120), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(168124), (byte)IntConstants.GetIndex(168128));
                this.buttonPrint.Appearance.Options.UseFont = IntConstants.GetIndex(168132) != 0;
                this.buttonPrint.Dock = (System.Windows.Forms.DockStyle)IntConstants.GetIndex(168136);
                // buttonPrint and buttonConfirm both take their image from Sentinel124.Get().
                // Whether they share one image object depends on what Get returns on each call.
                this.buttonPrint.Image = Sentinel124.Get();
                this.buttonPrint.Location = new System.Drawing.Point(IntConstants.GetIndex(168140), IntConstants.GetIndex(168144));
                this.buttonPrint.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(168148), IntConstants.GetIndex(168152), IntConstants.GetIndex(168156), IntConstants.GetIndex(168160));
                this.buttonPrint.Name = StringTable.GetString(254319);
                this.buttonPrint.Size = new System.Drawing.Size(IntConstants.GetIndex(168164), IntConstants.GetIndex(168168));
                this.buttonPrint.TabIndex = IntConstants.GetIndex(168172);
                this.buttonPrint.Text = StringTable.GetString(254352);
                // Clicks on buttonPrint are routed to HandleSelectTotalsTab with buttonPrint as
                // the sender.
                this.buttonPrint.Click += new System.EventHandler(this.HandleSelectTotalsTab);
                // 
                // tabReturn
                // 
                this.tabReturn.Controls.Add(this.labelStatus);
                this.tabReturn.Controls.Add(this.labelTotalValue);
                this.tabReturn.Controls.Add(this.labelFooter);
                this.tabReturn.Controls.Add(this.labelSaleType);
                this.tabReturn.Controls.Add(this.labelCheck);
                this.tabReturn.Controls.Add(this.labelSeller);
                this.tabReturn.Controls.Add(this.panelExchange);
                this.tabReturn.Controls.Add(this.checkNewSale);
                this.tabReturn.Controls.Add(this.groupOptions);
                this.tabReturn.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(168176), IntConstants.GetIndex(168180), IntConstants.GetIndex(168184), IntConstants.GetIndex(168188));
                this.tabReturn.Name = StringTable.GetString(111534);
                this.tabReturn.Size = new System.Drawing.Size(IntConstants.GetIndex(168192), IntConstants.GetIndex(168196));
                this.tabReturn.Text = StringTable.GetString(254367);
                // 
                // labelStatus
                // 
                this.labelStatus.AutoSize = IntConstants.GetIndex(168200) != 0;
                this.labelStatus.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(168204), (System.Drawing.FontStyle)IntConstants.GetIndex(168208), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(168212), (byte)IntConstants.GetIndex(168216));
                this.labelStatus.Location = new System.Drawing.Point(IntConstants.GetIndex(168220), IntConstants.GetIndex(168224));
                this.labelStatus.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(168228), IntConstants.GetIndex(168232), IntConstants.GetIndex(168236), IntConstants.GetIndex(168240));
                this.labelStatus.Name = StringTable.GetString(254398);
                this.labelStatus.Size = new System.Drawing.Size(IntConstants.GetIndex(168244), IntConstants.GetIndex(168248));
                this.labelStatus.TabIndex = IntConstants.GetIndex(168252);
                // labelStatus and labelTotalValue below start with the same text, key 43049. Both
                // are AutoSize-controlled labels, so their width follows whatever text they later
                // hold when AutoSize resolves to true.
                this.labelStatus.Text = StringTable.GetString(43049);
                // 
                // labelTotalValue
                // 
                this.labelTotalValue.AutoSize = IntConstants.GetIndex(168256) != 0;
                this.labelTotalValue.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(168260), (System.Drawing.FontStyle)IntConstants.GetIndex(168264), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(168268), (byte)IntConstants.GetIndex(168272));
                this.labelTotalValue.Location = new System.Drawing.Point(IntConstants.GetIndex(168276), IntConstants.GetIndex(168280));
                this.labelTotalValue.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(168284), IntConstants.GetIndex(168288), IntConstants.GetIndex(168292), IntConstants.GetIndex(168296));
                this.labelTotalValue.Name = StringTable.GetString(36717);
                this.labelTotalValue.Size = new System.Drawing.Size(IntConstants.GetIndex(168300), IntConstants.GetIndex(168304));
                this.labelTotalValue.TabIndex = IntConstants.GetIndex(168308);
                this.labelTotalValue.Text = StringTable.GetString(43049);
                // 
                // labelFooter
                // 
                this.labelFooter.AutoSize = IntConstants.GetIndex(168312) != 0;
                this.labelFooter.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(168316), (System.Drawing.FontStyle)IntConstants.GetIndex(168320), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(168324), (byte)IntConstants.GetIndex(168328));
                this.labelFooter.Location = new System.Drawing.Point(IntConstants.GetIndex(168332), IntConstants.GetIndex(168336));
                this.labelFooter.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(168340), IntConstants.GetIndex(168344), IntConstants.GetIndex(168348), IntConstants.GetIndex(168352));
                this.labelFooter.Name = StringTable.GetString(254433);
                this.labelFooter.Size = new System.Drawing.Size(IntConstants.GetIndex(168356), IntConstants.GetIndex(168360));
                this.labelFooter.TabIndex = IntConstants.GetIndex(168364);
                // labelFooter, labelSaleType, labelCheck and labelSeller all follow the same
                // pattern of AutoSize, font, position and fixed text from the table, differing
                // only in their keys.
                this.labelFooter.Text = StringTable.GetString(7009);
                // 
                // labelSaleType
                // 
                this.labelSaleType.AutoSize = IntConstants.GetIndex(168368) != 0;
                this.labelSaleType.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(168372), (System.Drawing.FontStyle)IntConstants.GetIndex(168376), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(168380), (byte)IntConstants.GetIndex(168384));
                this.labelSaleType.Location = new System.Drawing.Point(IntConstants.GetIndex(168388), IntConstants.GetIndex(168392));
                this.labelSaleType.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(168396), IntConstants.GetIndex(168400), IntConstants.GetIndex(168404), IntConstants.GetIndex(168408));
                this.labelSaleType.Name = StringTable.GetString(16433);
                this.labelSaleType.Size = new System.Drawing.Size(IntConstants.GetIndex(168412), IntConstants.GetIndex(168416));
                this.labelSaleType.TabIndex = IntConstants.GetIndex(168420);
                this.labelSaleType.Text = StringTable.GetString(254458);
                // 
                // labelCheck
                // 
                this.labelCheck.AutoSize = IntConstants.GetIndex(168424) != 0;
                this.labelCheck.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(168428), (System.Drawing.FontStyle)IntConstants.GetIndex(168432), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(168436), (byte)IntConstants.GetIndex(168440));
                this.labelCheck.Location = new System.Drawing.Point(IntConstants.GetIndex(168444), IntConstants.GetIndex(168448));
                this.labelCheck.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(168452), IntConstants.GetIndex(168456), IntConstants.GetIndex(168460), IntConstants.GetIndex(168464));
                this.labelCheck.Name = StringTable.GetString(9974);
                this.labelCheck.Size = new System.Drawing.Size(IntConstants.GetIndex(168468), IntConstants.GetIndex(168472));
                this.labelCheck.TabIndex = IntConstants.GetIndex(168476);
                this.labelCheck.Text = StringTable.GetString(254503);
                // 
                // labelSeller
                // 
                this.labelSeller.AutoSize = IntConstants.GetIndex(168480) != 0;
                this.labelSeller.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(168484), (System.Drawing.FontStyle)IntConstants.GetIndex(168488), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(168492), (byte)IntConstants.GetIndex(168496));
                this.labelSeller.Location = new System.Drawing.Point(IntConstants.GetIndex(168500), IntConstants.GetIndex(168504));
                this.labelSeller.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(168508), IntConstants.GetIndex(168512), IntConstants.GetIndex(168516), IntConstants.GetIndex(168520));
                this.labelSeller.Name = StringTable.GetString(10041);
                this.labelSeller.Size = new System.Drawing.Size(IntConstants.GetIndex(168524), IntConstants.GetIndex(168528));
                this.labelSeller.TabIndex = IntConstants.GetIndex(168532);
                this.labelSeller.Text = StringTable.GetString(254526);
                // 
                // panelExchange
                // 
                this.panelExchange.Controls.Add(this.buttonConfirm);
                this.panelExchange.Dock = (System.Windows.Forms.DockStyle)IntConstants.GetIndex(168536);
                this.panelExchange.Location = new System.Drawing.Point(IntConstants.GetIndex(168540), IntConstants.GetIndex(168544));
                this.panelExchange.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(168548), IntConstants.GetIndex(168552), IntConstants.GetIndex(168556), IntConstants.GetIndex(168560));
                this.panelExchange.Name = StringTable.GetString(3687);
                this.panelExchange.Padding = new System.Windows.Forms.Padding(IntConstants.GetIndex(168564), IntConstants.GetIndex(168568), IntConstants.GetIndex(168572), IntConstants.GetIndex(168576));
                this.panelExchange.Size = new System.Drawing.Size(IntConstants.GetIndex(168580), IntConstants.GetIndex(168584));
                this.panelExchange.TabIndex = IntConstants.GetIndex(168588);
                // 
                // buttonConfirm
                // 
                this.buttonConfirm.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(168592), (System.Drawing.FontStyle)IntConstants.GetIndex(168596), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(168600), (byte)IntConstants.GetIndex(168604));
                this.buttonConfirm.Appearance.Options.UseFont = IntConstants.GetIndex(168608) != 0;
                this.buttonConfirm.Dock = (System.Windows.Forms.DockStyle)IntConstants.GetIndex(168612);
                // The confirm button reuses the Sentinel124 image source already used by
                // buttonPrint.
                this.buttonConfirm.Image = Sentinel124.Get();
                this.buttonConfirm.Location = new System.Drawing.Point(IntConstants.GetIndex(168616), IntConstants.GetIndex(168620));
                this.buttonConfirm.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(168624), IntConstants.GetIndex(168628), IntConstants.GetIndex(168632), IntConstants.GetIndex(168636));
                this.buttonConfirm.Name = StringTable.GetString(237977);
                this.buttonConfirm.Size = new System.Drawing.Size(IntConstants.GetIndex(168640), IntConstants.GetIndex(168644));
                this.buttonConfirm.TabIndex = IntConstants.GetIndex(168648);
                this.buttonConfirm.Text = StringTable.GetString(254547);
                // Clicks on buttonConfirm go to HandleProcessClick with buttonConfirm as the
                // sender.
                this.buttonConfirm.Click += new System.EventHandler(this.HandleProcessClick);
                // 
                // checkNewSale
                // 
                this.checkNewSale.Location = new System.Drawing.Point(IntConstants.GetIndex(168652), IntConstants.GetIndex(168656));
                this.checkNewSale.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(168660), IntConstants.GetIndex(168664), IntConstants.GetIndex(168668), IntConstants.GetIndex(168672));
                this.checkNewSale.Name = StringTable.GetString(254578);
                this.checkNewSale.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(168676), (System.Drawing.FontStyle)IntConstants.GetIndex(168680), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(168684), (byte)IntConstants.GetIndex(168688));
                this.checkNewSale.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(168692) != 0;
                // On a DevExpress CheckEdit the visible text is Properties.Caption rather than
                // Text, which is why the caption lookup sits under Properties.
                this.checkNewSale.Properties.Caption = StringTable.GetString(254595);
                this.checkNewSale.Size = new System.Drawing.Size(IntConstants.GetIndex(168696), IntConstants.GetIndex(168700));
                this.checkNewSale.TabIndex = IntConstants.GetIndex(168704);
                // 
                // groupOptions
                // 
                this.groupOptions.Controls.Add(this.optionGroup);
                this.groupOptions.Location = new System.Drawing.Point(IntConstants.GetIndex(168708), IntConstants.GetIndex(168712));
                this.groupOptions.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(168716), IntConstants.GetIndex(168720), IntConstants.GetIndex(168724), IntConstants.GetIndex(168728));
                this.groupOptions.Name = StringTable.GetString(254644);
                this.groupOptions.Size = new System.Drawing.Size(IntConstants.GetIndex(168732), IntConstants.GetIndex(168736));
                this.groupOptions.TabIndex = IntConstants.GetIndex(168740);
                this.groupOptions.Text = StringTable.GetString(254667);
                // 
                // optionGroup
                // 
                this.optionGroup.Dock = (System.Windows.Forms.DockStyle)IntConstants.GetIndex(168744);
                this.optionGroup.Location = new System.Drawing.Point(IntConstants.GetIndex(168748), IntConstants.GetIndex(168752));
                this.optionGroup.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(168756), IntConstants.GetIndex(168760), IntConstants.GetIndex(168764), IntConstants.GetIndex(168768));
                this.optionGroup.Name = StringTable.GetString(254714);
                // Both radio items are built with null as their value and only a description from
                // the table. EditValue is therefore null whichever item is chosen, and code that
                // must tell them apart has to use SelectedIndex. No initial selection is made
                // here.
                DevExpress.XtraEditors.Controls.RadioGroupItemCollection radioItems = this.optionGroup.Properties.Items;
                DevExpress.XtraEditors.Controls.RadioGroupItem[] radioItemArray = new DevExpress.XtraEditors.Controls.RadioGroupItem[IntConstants.GetIndex(168772)];
                radioItemArray[IntConstants.GetIndex(168776)] = new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.GetString(254741));
                radioItemArray[IntConstants.GetIndex(168780)] = new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.GetString(254778));
                radioItems.AddRange(radioItemArray);
                this.optionGroup.Size = new System.Drawing.Size(IntConstants.GetIndex(168784), IntConstants.GetIndex(168788));
                this.optionGroup.TabIndex = IntConstants.GetIndex(168792);
                // 
                // repositoryQuantityEdit
                // 
                this.repositoryQuantityEdit.AutoHeight = IntConstants.GetIndex(168796) != 0;
                this.repositoryQuantityEdit.Name = StringTable.GetString(254837);
                // 
                // frmTrocaDevolucao
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.GetFloat(168800), IntConstants.GetFloat(168804));
                this.ClientSize = new System.Drawing.Size(IntConstants.GetIndex(168808), IntConstants.GetIndex(168812));
                // The form's own children added here are panelMain, labelItems and groupItems.
                // imgLogo is not added, yet it must already be a child because SetChildIndex below
                // refers to it.
                this.Controls.Add(this.panelMain);
                this.Controls.Add(this.labelItems);
                this.Controls.Add(this.groupItems);
                this.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(168816), IntConstants.GetIndex(168820), IntConstants.GetIndex(168824), IntConstants.GetIndex(168828));
                this.Name = StringTable.GetString(254854);
                this.Text = StringTable.GetString(194921);
                // Shown fires once, the first time the form is displayed, so OnFormShown runs
                // after this layout is complete and visible.
                this.Shown += new System.EventHandler(this.OnFormShown);
                // SetChildIndex fixes the z-order of the four direct children. Docked controls are
                // laid out from the highest index down, so these lookups decide whether labelItems
                // or panelMain claims its edge first. SetChildIndex throws ArgumentException for a
                // control that is not in the collection.
                this.Controls.SetChildIndex(this.groupItems, IntConstants.GetIndex(168832));
                this.Controls.SetChildIndex(this.imgLogo, IntConstants.GetIndex(168836));
                this.Controls.SetChildIndex(this.labelItems, IntConstants.GetIndex(168840));
                this.Controls.SetChildIndex(this.panelMain, IntConstants.GetIndex(168844));
                ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.groupItems)).EndInit();
                // ResumeLayout takes a bool from a lookup that decides whether a pending layout
                // runs right away. PerformLayout on the next line forces one for groupItems either
                // way.
                this.groupItems.ResumeLayout(IntConstants.GetIndex(168848) != 0);
                this.groupItems.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.textBudgetNumber.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.textCustomer.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.textDate.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.textTotal.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.textReturnValue.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.textExchangeValue.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewReturns)).EndInit();
                // Containers are resumed roughly from the outside in, each as soon as its own
                // component has ended initialization.
                this.panelMain.ResumeLayout(IntConstants.GetIndex(168852) != 0);
                ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
                // tabControl's EndInit comes just before its ResumeLayout, so the deferred page
                // selection and page collection are resolved before the control lays its pages
                // out.
                this.tabControl.ResumeLayout(IntConstants.GetIndex(168856) != 0);
                this.tabExchange.ResumeLayout(IntConstants.GetIndex(168860) != 0);
                this.panelReturn.ResumeLayout(IntConstants.GetIndex(168864) != 0);
                this.tabReturn.ResumeLayout(IntConstants.GetIndex(168868) != 0);
                // groupItems and tabReturn are the only containers given an explicit
                // PerformLayout. Both hold many absolutely positioned AutoSize labels rather than
                // a single docked child.
                this.tabReturn.PerformLayout();
                this.panelExchange.ResumeLayout(IntConstants.GetIndex(168872) != 0);
                ((System.ComponentModel.ISupportInitialize)(this.checkNewSale.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.groupOptions)).EndInit();
                this.groupOptions.ResumeLayout(IntConstants.GetIndex(168876) != 0);
                ((System.ComponentModel.ISupportInitialize)(this.optionGroup.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryQuantityEdit)).EndInit();
                // The form resumes last, after every child container, so its own layout pass works
                // with the final sizes of panelMain, labelItems and groupItems.
                this.ResumeLayout(IntConstants.GetIndex(168880) != 0);
            } catch (Exception ex) {
                // The form itself is passed along with the exception. The bare throw then rethrows
                // the same exception object with its original stack trace, so the caller still
                // sees that the build failed.
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }
    }
}
