/*
 * Declares the state and control fields of frmProduto, a form derived from JanelaDados. A
 * controller reference and three plain values hold per-instance state, and these declarations
 * leave them at their defaults of null or false. The remaining fields hold DevExpress controls.
 * There is one DataLayoutControl with nested layout groups, two tab sets, items and empty spaces.
 * There are text, combo, check, lookup, date, picture and button editors, five grids with their
 * views and columns, in-place repository editors and seven binding sources. Nothing is assigned
 * here, so every reference stays null until something sets it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Controllers.Estoque;
using Gestor.Views.Core;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gestor.Views.Estoque
{
	public partial class frmProduto : JanelaDados
	{
		/// <summary>
		/// Private reference to a CatalogoProdutoController; as a reference-type field it is null
		/// until assigned, so any call through it has to come after that assignment.
		/// </summary>
		private CatalogoProdutoController catalogoProdutoController;

		/// <summary>
		/// Private flag that starts false; being a field rather than a local, its value lasts
		/// across calls on the same form instance, so whatever sets it true must also set it back
		/// or it stays true for every later check.
		/// </summary>
		private bool carregando;

		/// <summary>
		/// The only public state field, so code outside the form can read or set it directly, for
		/// example before showing the form; each new instance starts with false.
		/// </summary>
		public bool referenteImportacao;

		/// <summary>
		/// Private string that is null, not an empty string, until assigned, so comparisons or
		/// string calls on it must allow for null.
		/// </summary>
		private string referencia;

		/// <summary>
		/// Standard WinForms container for components that have no window of their own; disposing
		/// the container disposes each component that was added to it.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// The form's single DataLayoutControl; in such a control each LayoutControlItem hosts
		/// exactly one control and each LayoutControlGroup arranges items and nested groups.
		/// </summary>
		private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;

		/// <summary>
		/// layoutControlGroup1 through layoutControlGroup19 differ only by number, and the
		/// numbering sets no order or nesting among them.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

		private TextEdit textEdit1;

		private TextEdit textEdit2;

		private TextEdit textEdit3;

		private TextEdit textEdit4;

		private ButtonEdit buttonEdit1;

		private TextEdit textEdit5;

		private TextEdit textEdit6;

		private TextEdit textEdit7;

		private TextEdit textEdit8;

		private CheckEdit checkEdit1;

		private ComboBoxEdit comboBoxEdit1;

		private ComboBoxEdit comboBoxEdit2;

		private ComboBoxEdit comboBoxEdit3;

		private TextEdit textEdit9;

		private TextEdit textEdit10;

		private CheckEdit checkEdit2;

		private TextEdit textEdit11;

		private ComboBoxEdit comboBoxEdit4;

		private ComboBoxEdit comboBoxEdit5;

		private TextEdit textEdit12;

		private TextEdit textEdit13;

		private TextEdit textEdit14;

		private TextEdit textEdit15;

		private CheckEdit checkEdit3;

		private TextEdit textEdit16;

		private TextEdit textEdit17;

		private TextEdit textEdit18;

		private CheckEdit checkEdit4;

		/// <summary>
		/// A LookUpEdit picks one row from a list data source and can show one field of that row
		/// while storing another as its value; nine are declared, lookUpEdit1 to lookUpEdit9.
		/// </summary>
		private LookUpEdit lookUpEdit1;

		private LookUpEdit lookUpEdit2;

		private LookUpEdit lookUpEdit3;

		private LookUpEdit lookUpEdit4;

		private LookUpEdit lookUpEdit5;

		private LookUpEdit lookUpEdit6;

		private LookUpEdit lookUpEdit7;

		private CheckEdit checkEdit5;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;

		/// <summary>
		/// A TabbedControlGroup holds LayoutControlGroups as tab pages and shows one page at a
		/// time.
		/// </summary>
		private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;

		private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;

		private TextEdit textEdit19;

		private TextEdit textEdit20;

		private ButtonEdit buttonEdit2;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;

		private ComboBoxEdit comboBoxEdit6;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;

		/// <summary>
		/// An EmptySpaceItem fills layout space that holds no control, padding rows or columns;
		/// eight are declared, emptySpaceItem1 to emptySpaceItem8.
		/// </summary>
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;

		private TextEdit textEdit21;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;

		/// <summary>
		/// A DateEdit's EditValue can be null when the field is cleared, so code that reads it as a
		/// DateTime must handle that case.
		/// </summary>
		private DateEdit dateEdit1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;

		/// <summary>
		/// Each GridControl shows its data through a main view. gridView2 and gridView5 sit next to
		/// search lookup repository items, the kind of editor that uses a GridView for its dropdown
		/// list.
		/// </summary>
		private GridControl gridControl1;

		private GridView gridView1;

		private GridColumn gridColumn1;

		/// <summary>
		/// A repository item is an editor definition used in place inside grid cells rather than
		/// placed on the form; one definition can serve any number of columns.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit1;

		private GridView gridView2;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;

		/// <summary>
		/// A BindingSource sits between a data source and the controls bound to it, keeping a
		/// current position and passing list changes on to them.
		/// </summary>
		private BindingSource bindingSource1;

		private GridColumn gridColumn2;

		/// <summary>
		/// A PictureEdit holds its image in EditValue, which can be an Image or a byte array, or
		/// null when empty.
		/// </summary>
		private PictureEdit pictureEdit1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;

		private TextEdit textEdit22;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;

		private TextEdit textEdit23;

		private TextEdit textEdit24;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;

		private CheckEdit checkEdit6;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;

		private TextEdit textEdit25;

		private TextEdit textEdit26;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;

		private GridControl gridControl2;

		private GridView gridView3;

		private GridColumn gridColumn3;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;

		private BindingSource bindingSource2;

		/// <summary>
		/// A ButtonEdit is a text box with embedded buttons that raise its ButtonClick event; three
		/// are declared, buttonEdit1 to buttonEdit3.
		/// </summary>
		private ButtonEdit buttonEdit3;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;

		private LookUpEdit lookUpEdit8;

		private LookUpEdit lookUpEdit9;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;

		private BindingSource bindingSource3;

		private CheckEdit checkEdit7;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;

		private GridControl gridControl3;

		private GridView gridView4;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;

		private GridColumn gridColumn4;

		private GridColumn gridColumn5;

		private GridColumn gridColumn6;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;

		private BindingSource bindingSource4;

		private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit2;

		private GridView gridView5;

		/// <summary>
		/// This in-place combo box lists plain items, so a cell takes the chosen item itself as its
		/// value. A RepositoryItemLookUpEdit instead stores a value field taken from its own data
		/// source.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;

		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;

		private GridColumn gridColumn7;

		private BindingSource bindingSource5;

		/// <summary>
		/// A LabelControl shows read-only text inside the layout; five are declared, labelControl1
		/// to labelControl5.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl labelControl1;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;

        private GridControl gridControl4;

        private GridView gridView6;

        private BindingSource bindingSource6;

        private GridColumn gridColumn8;
        private GridColumn gridColumn9;

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        /// <summary>
        /// Each of the three in-place text editors, repositoryItemTextEdit1 to
        /// repositoryItemTextEdit3, carries its own settings, so columns that use different ones
        /// can be masked or formatted differently.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private GridControl gridControl5;
        private BindingSource bindingSource7;
        private GridView gridView7;
        private GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private GridColumn gridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private GridColumn gridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;

        private DevExpress.XtraEditors.LabelControl labelControl2;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        /// <summary>
        /// Last of the 63 LayoutControlItem fields, layoutControlItem1 to layoutControlItem63; like
        /// the others, it can host only one control at a time.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
    }
}
