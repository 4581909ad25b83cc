/*
 * Holds the state and the user-interface controls of frmNotaFiscal, a window class derived from
 * Gestor.Padrao.JanelaPadrao. The state is a Gestor.Enums.TipoNotaFiscalEnum value, a
 * Gestor.Controles.FiltroCliente reference and five boolean flags. The controls are WinForms and
 * DevExpress parts: XtraTabControl tabs with XtraTabPage pages, text, date, memo, check, combo and
 * lookup editors, GridControl grids with GridView layouts and GridColumn columns, BindingSource
 * objects for data binding, and a BarManager with bars, dock controls and bar items. Every field
 * is private, so only code of frmNotaFiscal can reach it.
 */
namespace Gestor
{
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    public partial class frmNotaFiscal : Gestor.Padrao.JanelaPadrao
    {
        
        /// <summary>
        /// As an enum field it starts at the TipoNotaFiscalEnum value whose underlying number is
        /// zero, even if no named member has that number, and keeps it until code of the class
        /// assigns another.
        /// </summary>
        private Gestor.Enums.TipoNotaFiscalEnum tipoNotaFiscal;
        
        /// <summary>
        /// Starts as the default value of Gestor.Controles.FiltroCliente, which is null if that
        /// type is a class, so code that reads it before it is assigned must allow for that.
        /// </summary>
        private Gestor.Controles.FiltroCliente filtroCliente;
        
        /// <summary>
        /// This and the next four bool fields start as false, as every bool field does by default,
        /// so each stays off until code of the class sets it to true.
        /// </summary>
        private bool emissaoOpcaoUm;
        
        private bool emissaoOpcaoDois;
        
        private bool emissaoOpcaoTres;
        
        private bool flagFour;
        
        private bool cancelamentoPendente;
        
        /// <summary>
        /// IContainer extends IDisposable, and the standard Container implementation disposes every
        /// component added to it when the container itself is disposed, which covers components
        /// that are not child controls.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// A SearchLookUpEdit lets the user pick one record from a drop-down grid that has a search
        /// box; the drop-down's columns come from the GridView set as its Properties.View, and the
        /// chosen record's value member lands in EditValue.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit clienteSearch;
        
        /// <summary>
        /// A GridView holds layout, columns, sorting and filtering but draws nothing by itself; it
        /// only renders when it is the view of a GridControl or the popup view of a lookup editor.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView01;
        
        /// <summary>
        /// A Label shows fixed text and cannot take input focus, so it does not interrupt tabbing
        /// between the editors beside it.
        /// </summary>
        private System.Windows.Forms.Label label01;
        
        private System.Windows.Forms.Label label02;
        
        /// <summary>
        /// A DateEdit exposes the chosen date both as the object-typed EditValue and as the
        /// DateTime-typed DateTime property, so code can read whichever form it needs.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEdit01;
        
        private System.Windows.Forms.Label label03;
        
        private DevExpress.XtraEditors.DateEdit dateEdit02;
        
        /// <summary>
        /// A TextEdit keeps its value as the string Text and as the object EditValue; when a mask
        /// or display format is set in its properties, the shown text and the stored value can
        /// differ.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit01;
        
        private System.Windows.Forms.Label label04;
        
        private System.Windows.Forms.Label label05;
        
        private System.Windows.Forms.Label label06;
        
        private System.Windows.Forms.Label label07;
        
        /// <summary>
        /// A LookUpEdit shows a drop-down list and stores in EditValue the ValueMember field of the
        /// selected row while displaying its DisplayMember field, so the value read and the text
        /// seen are usually different.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit01;
        
        private System.Windows.Forms.Label label08;
        
        private System.Windows.Forms.Label label09;
        
        /// <summary>
        /// A GroupControl is a panel with a caption bar that frames the child controls placed
        /// inside it.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl01;
        
        /// <summary>
        /// An XtraTabControl shows one XtraTabPage at a time; a page belongs to a tab control only
        /// once it is in that control's TabPages collection, which the order of these declarations
        /// does not decide.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControl01;
        
        private DevExpress.XtraTab.XtraTabPage tabPage01;
        
        private DevExpress.XtraTab.XtraTabPage tabPage02;
        
        private DevExpress.XtraTab.XtraTabControl tabControl02;
        
        private DevExpress.XtraTab.XtraTabPage tabPage03;
        
        private DevExpress.XtraTab.XtraTabPage tabPage04;
        
        private System.Windows.Forms.Label label10;
        
        private DevExpress.XtraEditors.TextEdit textEdit02;
        
        private System.Windows.Forms.Label label11;
        
        private DevExpress.XtraEditors.TextEdit campoCodigo;
        
        private System.Windows.Forms.Label label12;
        
        private DevExpress.XtraEditors.TextEdit textEdit04;
        
        private DevExpress.XtraEditors.TextEdit textEdit05;
        
        private System.Windows.Forms.Label label13;
        
        private System.Windows.Forms.Label label14;
        
        private DevExpress.XtraEditors.TextEdit textEdit06;
        
        private DevExpress.XtraEditors.TextEdit textEdit07;
        
        private System.Windows.Forms.Label label15;
        
        private System.Windows.Forms.Label label16;
        
        /// <summary>
        /// A ComboBoxEdit offers the objects in its Properties.Items list; its EditValue is the
        /// selected item, or typed text unless its TextEditStyle blocks typing.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbType;
        
        private System.Windows.Forms.Label label17;
        
        private System.Windows.Forms.Label label18;
        
        private DevExpress.XtraEditors.TextEdit textEdit08;
        
        private DevExpress.XtraEditors.TextEdit textEdit09;
        
        private System.Windows.Forms.Label label19;
        
        private DevExpress.XtraEditors.TextEdit textEdit10;
        
        private System.Windows.Forms.Label label20;
        
        private DevExpress.XtraEditors.TextEdit textEdit11;
        
        private System.Windows.Forms.Label label21;
        
        private DevExpress.XtraEditors.TextEdit textEdit12;
        
        private System.Windows.Forms.Label label22;
        
        private DevExpress.XtraEditors.TextEdit PrimaryTextEdit;
        
        private System.Windows.Forms.Label label23;
        
        private DevExpress.XtraEditors.TextEdit textEdit14;
        
        private System.Windows.Forms.Label label24;
        
        private DevExpress.XtraEditors.TextEdit textEdit15;
        
        private System.Windows.Forms.Label label25;
        
        private DevExpress.XtraEditors.TextEdit textEdit16;
        
        private System.Windows.Forms.Label label26;
        
        private DevExpress.XtraEditors.TextEdit SecondaryTextEdit;
        
        private System.Windows.Forms.Label label27;
        
        private DevExpress.XtraEditors.TextEdit textEdit18;
        
        private System.Windows.Forms.Label label28;
        
        private DevExpress.XtraEditors.TextEdit textEdit19;
        
        private System.Windows.Forms.Label label29;
        
        private DevExpress.XtraEditors.TextEdit campoNumero;
        
        private System.Windows.Forms.Label label30;
        
        private DevExpress.XtraEditors.TextEdit chaveAcessoEdit;
        
        private System.Windows.Forms.Label label31;
        
        private DevExpress.XtraEditors.TextEdit textEdit22;
        
        private System.Windows.Forms.Label label32;
        
        /// <summary>
        /// A WinForms Panel groups its child controls so they can be docked, shown or hidden as one
        /// unit.
        /// </summary>
        private System.Windows.Forms.Panel panel01;
        
        /// <summary>
        /// A SimpleButton raises Click like a standard button; what a press does depends only on
        /// the handler attached to that event.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        
        private DevExpress.XtraEditors.SimpleButton simpleButton02;
        
        private DevExpress.XtraEditors.SimpleButton simpleButton03;
        
        /// <summary>
        /// A GridControl is the visible grid: it draws rows through its MainView, such as a
        /// GridView, and takes those rows from its DataSource, which may be a BindingSource.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl01;
        
        /// <summary>
        /// Because a GridView is an object apart from the grid, its columns, sorting and filters
        /// apply to whichever GridControl uses it as a view.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridItems;
        
        private DevExpress.XtraEditors.SearchLookUpEdit lookUpReference;
        
        private DevExpress.XtraGrid.Views.Grid.GridView gridView03;
        
        /// <summary>
        /// A BindingSource sits between a data list and the controls bound to it: it tracks a
        /// current position, passes on change notifications, and lets the list be replaced by
        /// setting DataSource without rebinding each control.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource01;
        
        private System.Windows.Forms.BindingSource bindingSource02;
        
        /// <summary>
        /// A GridColumn shows the field named by its FieldName for each row of the view it belongs
        /// to, and appears only when it is in that view's Columns collection and visible.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn01;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn02;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn03;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn04;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn05;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn06;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn07;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn08;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn09;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        
        private System.Windows.Forms.BindingSource bindingSource03;
        
        /// <summary>
        /// A BarButtonItem is a command placed on a bar or menu; it reports presses through its
        /// ItemClick event rather than through a Click event.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItem01;
        
        /// <summary>
        /// A BarManager owns bars and bar items and places bars into the BarDockControl objects
        /// around its container; an item must be in its Items collection for the manager to use it.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager01;
        
        /// <summary>
        /// A Bar is a toolbar or menu row that belongs to the BarManager and lists links to bar
        /// items, so one item can appear on more than one bar.
        /// </summary>
        private DevExpress.XtraBars.Bar bar01;
        
        private DevExpress.XtraBars.Bar bar02;
        
        /// <summary>
        /// Four BarDockControl fields are declared here; a BarManager uses one dock control for
        /// each of the top, bottom, left and right edges of its container to hold bars docked
        /// there.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControl01;
        
        private DevExpress.XtraBars.BarDockControl barDockControl02;
        
        private DevExpress.XtraBars.BarDockControl barDockControl03;
        
        private DevExpress.XtraBars.BarDockControl barDockControl04;
        
        /// <summary>
        /// A BarEditItem puts an editor on a bar; the editor's kind and settings come from the
        /// repository item set as its Edit, and its value is read through the item's EditValue.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem01;
        
        /// <summary>
        /// A repository item is a set of editor settings with no control of its own; a grid column
        /// or bar edit item builds an editor from it only while showing or editing a value, so one
        /// repository item can serve several columns.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox01;
        
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit02;
        
        private System.Windows.Forms.Label label33;
        
        private DevExpress.XtraEditors.TextEdit textEdit23;
        
        private System.Windows.Forms.Label label34;
        
        private DevExpress.XtraEditors.TextEdit textEdit24;
        
        private System.Windows.Forms.Label label35;
        
        private DevExpress.XtraEditors.TextEdit textEdit25;
        
        private System.Windows.Forms.Label label36;
        
        private DevExpress.XtraTab.XtraTabPage tabPage05;
        
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit03;
        
        private System.Windows.Forms.Label label37;
        
        private DevExpress.XtraEditors.GroupControl groupControl02;
        
        private DevExpress.XtraGrid.GridControl gridControl02;
        
        private DevExpress.XtraGrid.Views.Grid.GridView gridImpostos;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        
        private DevExpress.XtraGrid.Columns.GridColumn firstColumn;
        
        private DevExpress.XtraTab.XtraTabPage tabPage06;
        
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit04;
        
        private System.Windows.Forms.Label label38;
        
        private System.Windows.Forms.Label label39;
        
        private System.Windows.Forms.Label label40;
        
        /// <summary>
        /// A MemoEdit is a multi-line text editor, so its text can hold line breaks that a
        /// single-line TextEdit would not show.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit01;
        
        private DevExpress.XtraEditors.MemoEdit memoEdit02;
        
        private DevExpress.XtraTab.XtraTabPage tabPage07;
        
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit05;
        
        private System.Windows.Forms.Label label41;
        
        private DevExpress.XtraTab.XtraTabControl tabControl03;
        
        private DevExpress.XtraTab.XtraTabPage tabPage08;
        
        private DevExpress.XtraTab.XtraTabPage tabPage09;
        
        private DevExpress.XtraTab.XtraTabPage tabPage10;
        
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit03;
        
        private DevExpress.XtraGrid.Views.Grid.GridView gridView05;
        
        private System.Windows.Forms.Label label42;
        
        private DevExpress.XtraEditors.TextEdit textEdit26;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        
        private System.Windows.Forms.Label label43;
        
        private DevExpress.XtraEditors.TextEdit textEdit27;
        
        private DevExpress.XtraEditors.TextEdit textEdit28;
        
        private System.Windows.Forms.Label label44;
        
        private System.Windows.Forms.BindingSource bindingSource04;
        
        private System.Windows.Forms.Label label45;
        
        private System.Windows.Forms.Label label46;
        
        private DevExpress.XtraEditors.GroupControl groupControl03;
        
        private DevExpress.XtraEditors.TextEdit textEdit29;
        
        private System.Windows.Forms.Label label47;
        
        private System.Windows.Forms.Label label48;
        
        private DevExpress.XtraEditors.MemoEdit memoEdit03;
        
        private DevExpress.XtraEditors.TextEdit textEdit30;
        
        private System.Windows.Forms.Label label49;
        
        private DevExpress.XtraEditors.TextEdit textEdit31;
        
        private System.Windows.Forms.Label label50;
        
        private System.Windows.Forms.Label label51;
        
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit06;
        
        private System.Windows.Forms.Label label52;
        
        /// <summary>
        /// A BarLargeButtonItem is a bar button drawn with a large image above its caption; like
        /// BarButtonItem it reports presses through ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem01;
        
        /// <summary>
        /// Holds date-editor settings for in-place use, for example by a grid column or bar edit
        /// item, without a standalone DateEdit control.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit01;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem02;
        
        private DevExpress.XtraEditors.SimpleButton simpleButton04;
        
        /// <summary>
        /// An ImageList stores images that controls refer to by index or key; it is a component
        /// rather than a control, so it has no position or size on the form.
        /// </summary>
        private System.Windows.Forms.ImageList imageList01;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit02;
        
        private System.Windows.Forms.Label label53;
        
        private System.Windows.Forms.BindingSource bindingSource05;
        
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem03;
        
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem04;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit01;
        
        private DevExpress.XtraGrid.GridControl gridControl03;
        
        private DevExpress.XtraGrid.Views.Grid.GridView gridDuplicatas;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox02;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        
        private System.Windows.Forms.Panel panel02;
        
        private DevExpress.XtraEditors.GroupControl groupControl04;
        
        private DevExpress.XtraEditors.TextEdit textEdit32;
        
        private System.Windows.Forms.Label label54;
        
        private DevExpress.XtraEditors.TextEdit textEdit33;
        
        private System.Windows.Forms.Label label55;
        
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit07;
        
        private System.Windows.Forms.Label label56;
        
        private DevExpress.XtraTab.XtraTabPage tabPage11;
        
        private DevExpress.XtraEditors.GroupControl groupControl05;
        
        private System.Windows.Forms.Label label57;
        
        private DevExpress.XtraEditors.GroupControl groupControl06;
        
        private DevExpress.XtraEditors.TextEdit textEdit34;
        
        private System.Windows.Forms.Label label58;
        
        private DevExpress.XtraEditors.TextEdit textEdit35;
        
        private System.Windows.Forms.Label label59;
        
        private System.Windows.Forms.Label label60;
        
        private DevExpress.XtraEditors.TextEdit textEdit36;
        
        private DevExpress.XtraEditors.TextEdit textEdit37;
        
        private System.Windows.Forms.Label label61;
        
        private DevExpress.XtraEditors.TextEdit textEdit38;
        
        private DevExpress.XtraEditors.TextEdit textEdit39;
        
        private System.Windows.Forms.Label label62;
        
        private DevExpress.XtraTab.XtraTabControl tabControl04;
        
        private DevExpress.XtraTab.XtraTabPage tabPage12;
        
        private DevExpress.XtraTab.XtraTabPage tabPage13;
        
        private DevExpress.XtraTab.XtraTabPage tabPage14;
        
        private System.Windows.Forms.Label label63;
        
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit04;
        
        private DevExpress.XtraGrid.Views.Grid.GridView gridView07;
        
        private System.Windows.Forms.BindingSource bindingSource06;
        
        private DevExpress.XtraTab.XtraTabPage tabPage15;
        
        private DevExpress.XtraEditors.GroupControl groupControl07;
        
        private DevExpress.XtraEditors.TextEdit textEdit40;
        
        private System.Windows.Forms.Label label64;
        
        private DevExpress.XtraEditors.TextEdit textEdit41;
        
        private System.Windows.Forms.Label label65;
        
        private System.Windows.Forms.Label label66;
        
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit08;
        
        private DevExpress.XtraEditors.TextEdit textEdit42;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        
        private DevExpress.XtraGrid.GridControl gridControl04;
        
        private DevExpress.XtraGrid.Views.Grid.GridView gridReferences;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        
        private System.Windows.Forms.Panel panel03;
        
        private DevExpress.XtraEditors.SimpleButton simpleButton05;
        
        private DevExpress.XtraGrid.GridControl gridControl05;
        
        private DevExpress.XtraGrid.Views.Grid.GridView gridProducers;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        
        private System.Windows.Forms.Panel panel04;
        
        private DevExpress.XtraEditors.SimpleButton simpleButton06;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem05;
        
        private DevExpress.XtraEditors.SimpleButton simpleButton07;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit02;
        
        /// <summary>
        /// A CheckEdit exposes a bool Checked and an object EditValue; when its properties allow a
        /// grayed state, EditValue can also be null for the third state.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit01;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        
        private DevExpress.XtraEditors.SimpleButton simpleButton08;
        
        private DevExpress.XtraBars.BarEditItem barEditItem02;
        
        /// <summary>
        /// A lookup repository item on a bar edit item gives a toolbar drop-down list; the selected
        /// ValueMember value is then read from the bar edit item's EditValue, not from the
        /// repository item.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit01;
        
        /// <summary>
        /// A BindingSource can also be the DataSource of a lookup editor or repository item, so the
        /// lookup's rows follow any list later assigned to the BindingSource.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource07;
        
        private DevExpress.XtraEditors.TextEdit textEdit43;
        
        private System.Windows.Forms.Label label67;
        
        private DevExpress.XtraEditors.TextEdit textEdit44;
        
        private System.Windows.Forms.Label label68;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit03;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit04;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        
        private DevExpress.XtraGrid.GridControl detailsGrid;
        
        private DevExpress.XtraGrid.Views.Grid.GridView MotoristaGridView;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox03;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit05;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit06;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        
        /// <summary>
        /// The in-place form of SearchLookUpEdit: its drop-down columns come from the GridView set
        /// as its View, and as a repository item it can be shared by several grid columns.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit01;
        
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        
        private System.Windows.Forms.BindingSource bindingSource08;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        
        private DevExpress.XtraEditors.CheckEdit checkEdit02;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit07;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        
        private DevExpress.XtraTab.XtraTabPage OrcamentosTabPage;
        
        private DevExpress.XtraEditors.GroupControl groupControl08;
        
        private DevExpress.XtraEditors.SimpleButton simpleButton09;
        
        private System.Windows.Forms.Label label69;
        
        private DevExpress.XtraEditors.TextEdit campoCodigoOrcamento;
        
        private System.Windows.Forms.Label label70;
        
        private DevExpress.XtraGrid.GridControl gridControl07;
        
        private DevExpress.XtraGrid.Views.Grid.GridView OrcamentoGridView;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox04;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit08;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit09;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit02;
        
        private DevExpress.XtraGrid.Views.Grid.GridView gridView13;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        
        private System.Windows.Forms.BindingSource ItemsBindingSource;
        
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit09;
        
        private System.Windows.Forms.Label label71;
        
        /// <summary>
        /// A BarSubItem opens a drop-down of other bar items; it shows only the items linked to it,
        /// such as a BarButtonItem.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem01;
        
        private DevExpress.XtraBars.BarButtonItem barButtonItem02;
        
        private System.Windows.Forms.Label label72;
        
        private DevExpress.XtraEditors.TextEdit textEdit46;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        
        private DevExpress.XtraTab.XtraTabPage tabPage17;
        
        private DevExpress.XtraGrid.GridControl gridControl08;
        
        private DevExpress.XtraGrid.Views.Grid.GridView gridView14;
        
        private System.Windows.Forms.Panel panel05;
        
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit02;
        
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem06;
        
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit10;
        
        private System.Windows.Forms.Label label73;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit03;
        
        private System.Windows.Forms.BindingSource bindingSource10;
        
        private DevExpress.XtraGrid.Views.Grid.GridView gridView15;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        
        private DevExpress.XtraTab.XtraTabPage tabPage18;
        
        private DevExpress.XtraEditors.GroupControl groupControl09;
        
        private DevExpress.XtraEditors.TextEdit textEdit47;
        
        private System.Windows.Forms.Label label74;
        
        private DevExpress.XtraEditors.TextEdit textEdit48;
        
        private System.Windows.Forms.Label label75;
        
        private System.Windows.Forms.Label label76;
        
        private DevExpress.XtraEditors.TextEdit textEdit49;
        
        private DevExpress.XtraEditors.SearchLookUpEdit citySearchLookUp;
        
        private DevExpress.XtraGrid.Views.Grid.GridView gridView16;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        
        private System.Windows.Forms.Label label77;
        
        private System.Windows.Forms.Label label78;
        
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit11;
        
        private DevExpress.XtraEditors.TextEdit textEdit50;
        
        private System.Windows.Forms.Label label79;
        
        private System.Windows.Forms.Label label80;
        
        private DevExpress.XtraEditors.TextEdit textEdit51;
        
        private DevExpress.XtraEditors.TextEdit textEdit52;
        
        private System.Windows.Forms.Label label81;
        
        private DevExpress.XtraEditors.TextEdit textEdit53;
        
        private System.Windows.Forms.Label label82;
        
        private DevExpress.XtraEditors.TextEdit textEdit54;
        
        private System.Windows.Forms.Label label83;
        
        /// <summary>
        /// A column declared late is still shown at the place its VisibleIndex gives within its
        /// view, not at its place in this list of declarations.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
    }
}
