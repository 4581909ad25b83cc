/*
 * Declares the fields of one part of the partial form class frmConhecimentoTransporte, which
 * derives from JanelaPadrao from the Gestor.Padrao namespace. The fields hold the form's controls
 * and components: group and tab containers, labels, text, memo, combo, lookup, check and date
 * editors, grids with their views, columns and in-place editors, toolbar items and BindingSource
 * objects. Because the class is partial, every part of it shares these same private fields, so any
 * code that reads or fills the form does so through them. Each field starts out null and has no
 * control until an instance is assigned to it, so no member may use a control before that
 * assignment.
 */
using Gestor.Padrao;

namespace Gestor
{
    public partial class frmConhecimentoTransporte : JanelaPadrao
    {
        /// <summary>
        /// IContainer is the Windows Forms holder for non-visual components. Disposing the
        /// container disposes every component added to it, so a component that is never added must
        /// be disposed some other way.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// GroupControl is a container with a caption bar, and its Text property is the caption.
        /// Hiding, disabling or moving the group does the same to every control placed inside it.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Plain Windows Forms Panel with no caption. Like the group controls, its Visible and
        /// Enabled settings carry over to every child control.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// XtraTabControl shows one XtraTabPage at a time. SelectedTabPage and SelectedTabPageIndex
        /// report which page that is.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        /// <summary>
        /// An XtraTabPage can be hidden with PageVisible or locked with PageEnabled without
        /// removing it from its tab control.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        /// <summary>
        /// Windows Forms labels only show caption text and take no input. The number in a label's
        /// name does not tell which editor the label captions.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private DevExpress.XtraTab.XtraTabPage tabPage3;
        private DevExpress.XtraTab.XtraTabPage tabPage4;
        private DevExpress.XtraTab.XtraTabPage tabPage5;
        private DevExpress.XtraTab.XtraTabPage tabPage6;
        private DevExpress.XtraTab.XtraTabPage tabPage7;
        private DevExpress.XtraTab.XtraTabPage tabPage8;
        private DevExpress.XtraTab.XtraTabPage tabPage9;
        private DevExpress.XtraTab.XtraTabPage tabPage10;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// LookUpEdit shows the display member of the chosen row, but its EditValue is the row's
        /// value member. Code that reads EditValue therefore gets the key and not the visible text,
        /// and gets null when nothing is chosen.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        /// <summary>
        /// SearchLookUpEdit works like LookUpEdit, but its drop-down is a grid view with a search
        /// box that filters the rows as the user types. The chosen row's key is still what
        /// EditValue holds.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit1;
        /// <summary>
        /// GridView is the row-and-column view of a grid. The same type also serves as the
        /// drop-down view of a search lookup, so a GridView field is not always a visible grid on
        /// the form.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// A second XtraTabControl can sit on a page of another tab control. Selecting a page in
        /// the inner control does not change which outer page is selected.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControl2;
        private DevExpress.XtraTab.XtraTabPage tabPage11;
        private DevExpress.XtraTab.XtraTabPage tabPage12;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// ComboBoxEdit lets the user type free text by default. Unless its TextEditStyle limits
        /// input to the list, EditValue may hold a value that is not one of the items.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// TextEdit.EditValue is typed as object. It can be null or DBNull when the box is empty,
        /// so any conversion to a number or string must expect that. The Text property always
        /// returns a string.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit1;
        /// <summary>
        /// MemoEdit is a multi-line text editor. Its value may contain line breaks, which matters
        /// where the text is later stored in a single-line field.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// CheckEdit.Checked is a bool. If the editor allows a grayed state, EditValue can also be
        /// null. CheckedChanged fires for changes made by code as well as by the user.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        /// <summary>
        /// Group controls 2 to 5 each hold their own labels and editors. Captions and layout come
        /// from control properties and not from these declarations.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit4;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Lookup editors show nothing useful until they have a data source. If their EditValue is
        /// set before the list is assigned, the matching display text cannot be found.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit2;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit5;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit3;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit6;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit4;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit7;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Combo editors have an item list in Properties.Items. SelectedIndex is -1 when the
        /// current value is typed text or null.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit8;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit9;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit10;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit11;
        private System.Windows.Forms.Label label21;
        /// <summary>
        /// Group controls 6 to 10 hold further runs of text, combo and lookup editors. How a label
        /// and an editor pair up depends on their placement, not on their names.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private System.Windows.Forms.Label label24;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        /// <summary>
        /// GridControl draws its data through a main view, and GridView is the view type used by
        /// this grid's sibling fields. Each GridColumn finds its data through FieldName. If a
        /// data-source field is renamed and FieldName is not updated, the column shows empty cells
        /// instead of raising an error.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// GridView.GetFocusedRow returns the data-source object of the focused row. It returns
        /// null when the grid is empty, so callers must check for null before using the row.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// A GridColumn whose VisibleIndex is -1 is hidden from the user. Its values still stay in
        /// the data source and can still be read through the view.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private System.Windows.Forms.Label label26;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private System.Windows.Forms.Label label27;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private System.Windows.Forms.Label label28;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private System.Windows.Forms.Label label29;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit12;
        private System.Windows.Forms.Label label30;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private System.Windows.Forms.Label label31;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private System.Windows.Forms.Label label32;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private System.Windows.Forms.Label label33;
        private DevExpress.XtraEditors.TextEdit textEdit13;
        private System.Windows.Forms.Label label34;
        private DevExpress.XtraEditors.TextEdit textEdit14;
        private System.Windows.Forms.Label label35;
        private DevExpress.XtraEditors.TextEdit textEdit15;
        private System.Windows.Forms.Label label36;
        private DevExpress.XtraEditors.TextEdit textEdit16;
        private System.Windows.Forms.Label label37;
        private DevExpress.XtraEditors.TextEdit textEdit17;
        private System.Windows.Forms.Label label38;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        /// <summary>
        /// Memo editors like this one keep their whole value in EditValue. The Lines property
        /// splits that value at line breaks, and an empty memo gives an empty or null value.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        /// <summary>
        /// Tab controls 3 and 4 group further pages. Several tab controls can exist at once, each
        /// with its own selected page.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControl3;
        private DevExpress.XtraTab.XtraTabPage tabPage13;
        private DevExpress.XtraTab.XtraTabPage tabPage14;
        private DevExpress.XtraTab.XtraTabPage tabPage15;
        private DevExpress.XtraTab.XtraTabPage tabPage16;
        private DevExpress.XtraTab.XtraTabPage tabPage17;
        private DevExpress.XtraTab.XtraTabPage tabPage18;
        private DevExpress.XtraTab.XtraTabPage tabPage19;
        private DevExpress.XtraTab.XtraTabControl tabControl4;
        private DevExpress.XtraTab.XtraTabPage tabPage20;
        private DevExpress.XtraTab.XtraTabPage tabPage21;
        private DevExpress.XtraEditors.TextEdit textEdit18;
        private System.Windows.Forms.Label label39;
        private DevExpress.XtraEditors.TextEdit textEdit19;
        private System.Windows.Forms.Label label40;
        private DevExpress.XtraEditors.TextEdit textEdit20;
        private System.Windows.Forms.Label label41;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        /// <summary>
        /// Grid cells being edited are not written to the data source until the view posts the
        /// editor, for example through CloseEditor or UpdateCurrentRow. Code that saves straight
        /// from the source can miss the last edit.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.TextEdit textEdit21;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit5;
        private System.Windows.Forms.Label label44;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit6;
        private System.Windows.Forms.Label label45;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit7;
        private System.Windows.Forms.Label label46;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit8;
        /// <summary>
        /// BindingSource sits between a data source and the controls bound to it. Current is the
        /// item at Position, and Current is null when the list is empty. Pending edits to the
        /// current item reach the source only after EndEdit.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource bindingSource2;
        private System.Windows.Forms.BindingSource bindingSource3;
        private System.Windows.Forms.BindingSource bindingSource4;
        private System.Windows.Forms.BindingSource bindingSource5;
        /// <summary>
        /// Extra columns on an existing view only show data if their FieldName matches a property
        /// or column of the items bound to that view.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        /// <summary>
        /// Replacing a BindingSource's DataSource resets its list and position. Controls bound to
        /// it then show the new list's first item, or nothing when the list is empty.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource6;
        /// <summary>
        /// BarLargeButtonItem is a bar item drawn with a large image and caption. Clicks come
        /// through the ItemClick event, usually handled on the item or its bar manager, and not
        /// through a control Click event.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private System.Windows.Forms.Label label47;
        private DevExpress.XtraEditors.TextEdit textEdit22;
        private DevExpress.XtraEditors.TextEdit textEdit23;
        private System.Windows.Forms.Label label48;
        private DevExpress.XtraEditors.TextEdit textEdit24;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private DevExpress.XtraEditors.TextEdit textEdit25;
        private System.Windows.Forms.Label label51;
        private DevExpress.XtraEditors.TextEdit textEdit26;
        private System.Windows.Forms.Label label52;
        private DevExpress.XtraEditors.TextEdit textEdit27;
        private System.Windows.Forms.Label label53;
        private DevExpress.XtraEditors.TextEdit textEdit28;
        private System.Windows.Forms.Label label54;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit13;
        private System.Windows.Forms.Label label55;
        private DevExpress.XtraEditors.TextEdit textEdit29;
        private System.Windows.Forms.Label label56;
        private DevExpress.XtraEditors.TextEdit textEdit30;
        private System.Windows.Forms.Label label57;
        private DevExpress.XtraEditors.TextEdit textEdit31;
        private System.Windows.Forms.Label label58;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit14;
        private System.Windows.Forms.Label label59;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit9;
        private System.Windows.Forms.Label label60;
        private DevExpress.XtraEditors.TextEdit textEdit32;
        /// <summary>
        /// A BindingSource can also supply the row list for a lookup editor. In that case the
        /// editor's value member must name a field present in that list.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource7;
        /// <summary>
        /// SimpleButton raises Click when the user presses it. If the button is disabled, no Click
        /// event fires.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        /// <summary>
        /// Group controls 11 to 14 each pair one button with a run of labels, text, lookup and
        /// combo editors. That layout repeats the same set of inputs, so a change to one group's
        /// fields may need the same change in the others.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl11;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.Label label61;
        private DevExpress.XtraEditors.TextEdit textEdit33;
        private System.Windows.Forms.Label label62;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit10;
        private System.Windows.Forms.Label label63;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit15;
        private System.Windows.Forms.Label label64;
        private DevExpress.XtraEditors.TextEdit textEdit34;
        private System.Windows.Forms.Label label65;
        private DevExpress.XtraEditors.TextEdit textEdit35;
        private System.Windows.Forms.Label label66;
        private DevExpress.XtraEditors.TextEdit textEdit36;
        private System.Windows.Forms.Label label67;
        private DevExpress.XtraEditors.TextEdit textEdit37;
        private System.Windows.Forms.Label label68;
        private DevExpress.XtraEditors.TextEdit textEdit38;
        private System.Windows.Forms.Label label69;
        private DevExpress.XtraEditors.TextEdit textEdit39;
        private System.Windows.Forms.Label label70;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit16;
        private System.Windows.Forms.Label label71;
        private DevExpress.XtraEditors.TextEdit textEdit40;
        private System.Windows.Forms.Label label72;
        private DevExpress.XtraEditors.TextEdit textEdit41;
        private System.Windows.Forms.Label label73;
        private DevExpress.XtraEditors.TextEdit textEdit42;
        private System.Windows.Forms.Label label74;
        private DevExpress.XtraEditors.TextEdit textEdit43;
        private DevExpress.XtraEditors.GroupControl groupControl12;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private System.Windows.Forms.Label label75;
        private DevExpress.XtraEditors.TextEdit textEdit44;
        private System.Windows.Forms.Label label76;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit11;
        private System.Windows.Forms.Label label77;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit17;
        private System.Windows.Forms.Label label78;
        private DevExpress.XtraEditors.TextEdit textEdit45;
        private System.Windows.Forms.Label label79;
        private DevExpress.XtraEditors.TextEdit textEdit46;
        private System.Windows.Forms.Label label80;
        private DevExpress.XtraEditors.TextEdit textEdit47;
        private System.Windows.Forms.Label label81;
        private DevExpress.XtraEditors.TextEdit textEdit48;
        private System.Windows.Forms.Label label82;
        private DevExpress.XtraEditors.TextEdit textEdit49;
        private System.Windows.Forms.Label label83;
        private DevExpress.XtraEditors.TextEdit textEdit50;
        private System.Windows.Forms.Label label84;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit18;
        private System.Windows.Forms.Label label85;
        private DevExpress.XtraEditors.TextEdit textEdit51;
        private System.Windows.Forms.Label label86;
        private DevExpress.XtraEditors.TextEdit textEdit52;
        private System.Windows.Forms.Label label87;
        private DevExpress.XtraEditors.TextEdit textEdit53;
        private System.Windows.Forms.Label label88;
        private DevExpress.XtraEditors.TextEdit textEdit54;
        /// <summary>
        /// BindingSources 8 to 11 are declared together. Each one keeps its own current position,
        /// so moving one does not move the others unless code links them.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource8;
        private System.Windows.Forms.BindingSource bindingSource9;
        private System.Windows.Forms.BindingSource bindingSource10;
        private System.Windows.Forms.BindingSource bindingSource11;
        private DevExpress.XtraEditors.GroupControl groupControl13;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private System.Windows.Forms.Label label89;
        private DevExpress.XtraEditors.TextEdit textEdit55;
        private System.Windows.Forms.Label label90;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit12;
        private System.Windows.Forms.Label label91;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit19;
        private System.Windows.Forms.Label label92;
        private DevExpress.XtraEditors.TextEdit textEdit56;
        private System.Windows.Forms.Label label93;
        private DevExpress.XtraEditors.TextEdit textEdit57;
        private System.Windows.Forms.Label label94;
        private DevExpress.XtraEditors.TextEdit textEdit58;
        private System.Windows.Forms.Label label95;
        private DevExpress.XtraEditors.TextEdit textEdit59;
        private System.Windows.Forms.Label label96;
        private DevExpress.XtraEditors.TextEdit textEdit60;
        private System.Windows.Forms.Label label97;
        private DevExpress.XtraEditors.TextEdit textEdit61;
        private System.Windows.Forms.Label label98;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit20;
        private System.Windows.Forms.Label label99;
        private DevExpress.XtraEditors.TextEdit textEdit62;
        private System.Windows.Forms.Label label100;
        private DevExpress.XtraEditors.TextEdit textEdit63;
        private System.Windows.Forms.Label label101;
        private DevExpress.XtraEditors.TextEdit textEdit64;
        private System.Windows.Forms.Label label102;
        private DevExpress.XtraEditors.TextEdit textEdit65;
        private DevExpress.XtraEditors.GroupControl groupControl14;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private System.Windows.Forms.Label label103;
        private DevExpress.XtraEditors.TextEdit textEdit66;
        private System.Windows.Forms.Label label104;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit13;
        private System.Windows.Forms.Label label105;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit21;
        private System.Windows.Forms.Label label106;
        private DevExpress.XtraEditors.TextEdit textEdit67;
        private System.Windows.Forms.Label label107;
        private DevExpress.XtraEditors.TextEdit textEdit68;
        private System.Windows.Forms.Label label108;
        private DevExpress.XtraEditors.TextEdit textEdit69;
        private System.Windows.Forms.Label label109;
        private DevExpress.XtraEditors.TextEdit textEdit70;
        private System.Windows.Forms.Label label110;
        private DevExpress.XtraEditors.TextEdit textEdit71;
        private System.Windows.Forms.Label label111;
        private DevExpress.XtraEditors.TextEdit textEdit72;
        private System.Windows.Forms.Label label112;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit22;
        private System.Windows.Forms.Label label113;
        private DevExpress.XtraEditors.TextEdit textEdit73;
        private System.Windows.Forms.Label label114;
        private DevExpress.XtraEditors.TextEdit textEdit74;
        private System.Windows.Forms.Label label115;
        private DevExpress.XtraEditors.TextEdit textEdit75;
        private System.Windows.Forms.Label label116;
        private DevExpress.XtraEditors.TextEdit textEdit76;
        /// <summary>
        /// Another independent tab control. Selecting a page here does not affect the pages of the
        /// other tab controls.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControl5;
        private DevExpress.XtraTab.XtraTabPage tabPage22;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        /// <summary>
        /// A second search lookup with its own popup view. Filtering typed into its search box
        /// changes only the rows shown in the drop-down, not the underlying list.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.BindingSource bindingSource12;
        /// <summary>
        /// Columns of a lookup's popup view control which fields the user can see and search. They
        /// do not change which field becomes EditValue.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraTab.XtraTabPage tabPage23;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label label119;
        private DevExpress.XtraEditors.GroupControl groupControl15;
        private System.Windows.Forms.Label label120;
        private DevExpress.XtraEditors.TextEdit textEdit77;
        private System.Windows.Forms.Label label121;
        private DevExpress.XtraEditors.TextEdit textEdit78;
        private DevExpress.XtraEditors.MemoEdit memoEdit3;
        private System.Windows.Forms.Label label122;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private System.Windows.Forms.Label label123;
        private DevExpress.XtraEditors.TextEdit textEdit79;
        private DevExpress.XtraTab.XtraTabPage tabPage24;
        private System.Windows.Forms.Label label124;
        private DevExpress.XtraEditors.TextEdit textEdit80;
        private DevExpress.XtraEditors.TextEdit textEdit81;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label label126;
        private DevExpress.XtraEditors.TextEdit textEdit82;
        /// <summary>
        /// Repository items are editor settings that grid columns use for editing inside cells. One
        /// item can be shared by several columns, so changing its properties affects every column
        /// that uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit1;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Label label128;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit83;
        private System.Windows.Forms.Label label129;
        private DevExpress.XtraEditors.TextEdit textEdit84;
        private System.Windows.Forms.Label label130;
        private DevExpress.XtraTab.XtraTabPage tabPage25;
        private DevExpress.XtraEditors.MemoEdit memoEdit4;
        private System.Windows.Forms.BindingSource bindingSource13;
        private DevExpress.XtraEditors.TextEdit textEdit85;
        private System.Windows.Forms.Label label131;
        /// <summary>
        /// RepositoryItemComboBox gives grid cells the same free-typing behaviour as ComboBoxEdit.
        /// A cell can therefore hold text that is not in the item list.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private System.Windows.Forms.Label label132;
        /// <summary>
        /// A RepositoryItemTextEdit often carries a mask or display format for grid cells. Display
        /// formatting changes only how a value looks, not the value stored in the source.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        /// <summary>
        /// Like the other bar items, this large button reacts through ItemClick. Its Enabled and
        /// Visibility settings decide whether the user can reach it.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem4;
        /// <summary>
        /// Buttons placed beside grids or groups act only through their Click handlers. A button
        /// with no handler attached does nothing when pressed.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.TextEdit textEdit86;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Label label135;
        private DevExpress.XtraEditors.TextEdit textEdit87;
        /// <summary>
        /// DateEdit.EditValue holds a DateTime when a date is chosen and null when the box is
        /// cleared. Reading DateTime directly on a cleared editor gives a default date instead of
        /// an error.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        /// <summary>
        /// Tab pages 26 and 27 each hold a grid with its own columns, repository editors and
        /// button.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabPage26;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        /// <summary>
        /// Grid columns bound to repository items show those editors only while a cell is being
        /// edited. Outside editing, the view draws the formatted cell value.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        /// <summary>
        /// BindingSources 14 to 17 are declared in a row. A grid bound to one of them lists
        /// whatever IList or data table that source currently exposes.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource14;
        private DevExpress.XtraTab.XtraTabPage tabPage27;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private System.Windows.Forms.BindingSource bindingSource15;
        private System.Windows.Forms.BindingSource bindingSource16;
        private System.Windows.Forms.BindingSource bindingSource17;
        /// <summary>
        /// This group mixes text and check editors. A check editor's Checked value and a text
        /// editor's EditValue are separate, so code that keeps them consistent must update both.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl16;
        private System.Windows.Forms.Label label136;
        private DevExpress.XtraEditors.TextEdit textEdit88;
        private System.Windows.Forms.Label label137;
        private DevExpress.XtraEditors.TextEdit textEdit89;
        private DevExpress.XtraEditors.TextEdit textEdit90;
        private System.Windows.Forms.Label label138;
        /// <summary>
        /// Two adjacent CheckEdits act independently of each other unless they are placed in a
        /// radio group or code links them.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private System.Windows.Forms.Label label139;
        /// <summary>
        /// This grid pairs text and combo repository items in different columns. The Properties of
        /// each item apply only to columns assigned that item.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private System.Windows.Forms.BindingSource bindingSource18;
        private System.Windows.Forms.Label label140;
        /// <summary>
        /// A lookup bound to a BindingSource shows the rows the source exposes after any Filter or
        /// Sort the source applies.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit14;
        private System.Windows.Forms.BindingSource bindingSource19;
        private DevExpress.XtraEditors.TextEdit textEdit91;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.Label label142;
        /// <summary>
        /// Combo editor 23 sits with date editors 2 and 3. Its EditValue is a plain object, so
        /// comparisons with dates or keys need an explicit conversion.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit23;
        private System.Windows.Forms.Label label143;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private System.Windows.Forms.Label label144;
        private DevExpress.XtraEditors.TextEdit textEdit92;
        /// <summary>
        /// BarSubItem is a drop-down menu entry on a bar. Its child items raise ItemClick
        /// themselves, so handlers belong on those children and not on the sub item.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.Label label146;
        private DevExpress.XtraEditors.DateEdit dateEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit93;
        /// <summary>
        /// Tab page 28 holds a group with its own check, text and date editors and a BindingSource.
        /// Its values are read through these fields, the same way as on the other pages.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabPage28;
        private DevExpress.XtraEditors.GroupControl groupControl17;
        /// <summary>
        /// When a check editor enables or disables nearby editors, the disabled editors keep their
        /// current values, so code that reads them must check the state of the check editor first.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit94;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.Label label148;
        private DevExpress.XtraEditors.TextEdit textEdit95;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.Label label150;
        private DevExpress.XtraEditors.TextEdit textEdit96;
        private System.Windows.Forms.Label label151;
        private DevExpress.XtraEditors.TextEdit textEdit97;
        private System.Windows.Forms.Label label152;
        private DevExpress.XtraEditors.DateEdit dateEdit4;
        /// <summary>
        /// BindingSource 20 has the same Current and EndEdit rules as the other sources. Edits in
        /// bound editors are not committed until the control validates or EndEdit runs.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource20;
        private DevExpress.XtraEditors.TextEdit textEdit98;
        private DevExpress.XtraEditors.TextEdit textEdit99;
        private System.Windows.Forms.Label label153;
        /// <summary>
        /// Button 11 is declared next to the last grid. Like every SimpleButton here, it acts only
        /// through a Click handler.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        /// <summary>
        /// This last grid has a single text repository item and five columns. Cell values typed by
        /// the user follow the same posting rule as the other grids before they reach the source.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        /// <summary>
        /// Columns 27 to 31 are read and written by their FieldName. Values in a column that is
        /// hidden or read-only still travel with the bound row.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
    }
}
