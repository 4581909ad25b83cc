/*
 * Holds the state of a WinForms product-editing window derived from JanelaPadrao: seven untyped
 * lists, a few flags and decimal snapshots, a Correntista reference, and the DevExpress editors,
 * grids, tab pages and binding sources that make up its layout. Every field is private, so only
 * members of frmProduto, in any of its partial declarations, can read or set them. None has an
 * initializer, so until assigned the lists, the Correntista and every control are null, the
 * booleans are false and the decimals are zero.
 */
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Gestor.Modelos;
using Gestor.Padrao;

namespace Gestor
{
    public partial class frmProduto : JanelaPadrao
    {
        /// <summary>
        /// Non-generic IList from System.Collections, so elements come back as object and need a
        /// cast at each read; nothing here fixes the element type. Each of the seven lists starts
        /// null rather than empty, so calling Count or running foreach on one before it is assigned
        /// throws NullReferenceException.
        /// </summary>
        private IList tributos;
        private IList grupos;
        private IList fabricantes;
        private IList fornecedores;
        private IList unidades;
        private IList familias;
        private IList descricoesAdicionais;
        /// <summary>
        /// Both booleans here start false until assigned.
        /// </summary>
        private bool permitirAlterarEstoqueInicial;
        private bool flag2;
        /// <summary>
        /// Reference that stays null until assigned; any read of its members before then throws
        /// NullReferenceException.
        /// </summary>
        private Correntista correntista;
        /// <summary>
        /// Four decimal snapshots. Decimal keeps base-10 values exact, so a comparison such as
        /// 10.10m == 10.1m is true and 0.1m + 0.2m == 0.3m holds, which binary double arithmetic
        /// would not guarantee. All four start at 0m, which cannot be told apart from a real zero
        /// price or margin.
        /// </summary>
        private decimal valorVendaInicial;
        private decimal valorCustoInicial;
        private decimal valorCompraInicial;
        private decimal margemLucroInicial;
        /// <summary>
        /// Starts false until assigned.
        /// </summary>
        private bool registroClonado;
        /// <summary>
        /// IContainer extends IDisposable, so disposing it disposes the components that were added
        /// to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GroupControl groupControl1;
        private PictureEdit pictureEdit1;
        /// <summary>
        /// TextEdit exposes both EditValue (object) and Text (string); any code reading a number or
        /// code from it must convert, since an empty editor can yield null in EditValue and an
        /// empty string in Text.
        /// </summary>
        private TextEdit txtCodigoBarras;
        private Label label1;
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextEdit textEdit3;
        private TextEdit textEdit4;
        private Label label5;
        private Label label6;
        private TextEdit textEdit5;
        private Label label7;
        private TextEdit textEdit6;
        /// <summary>
        /// XtraTabControl shows only the selected XtraTabPage at a time; controls on hidden pages
        /// still exist and keep their values, so they can be read or validated while not visible.
        /// </summary>
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        /// <summary>
        /// A BindingSource sits between a data source and the controls bound to it and tracks a
        /// current position in that source; twelve are declared here, bindingSource1 through
        /// bindingSource12.
        /// </summary>
        private BindingSource bindingSource1;
        /// <summary>
        /// GridControl is the host; the GridView declared with it supplies the rows-and-columns
        /// presentation, and each GridColumn maps one field of the bound rows to a column.
        /// </summary>
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        /// <summary>
        /// In-place editor that a grid column can assign to its cells; when a cell opens, it shows
        /// a searchable dropdown whose list is drawn by a GridView of the editor's own, separate
        /// from the grid's main view.
        /// </summary>
        private RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit1;
        private GridView gridView2;
        private BindingSource bindingSource2;
        /// <summary>
        /// CheckEdit exposes Checked as bool; if its AllowGrayed property is enabled, it can also
        /// hold an indeterminate state, and then CheckState must be read instead.
        /// </summary>
        private CheckEdit chkAtivo;
        private XtraTabPage xtraTabPage3;
        private BindingSource bindingSource3;
        private XtraTabPage xtraTabPage4;
        private GroupControl groupControl2;
        private CheckEdit chkVendaSuspensa;
        private Label label8;
        private TextEdit textEdit7;
        private Label label9;
        /// <summary>
        /// LookUpEdit shows the DisplayMember text of the chosen row while its EditValue holds that
        /// row's ValueMember value, so the stored value and the visible text can differ.
        /// </summary>
        private LookUpEdit lkpCstSaida;
        private Label label10;
        private LookUpEdit lkpCstEntrada;
        private BindingSource bindingSource4;
        private BindingSource bindingSource5;
        private Label label11;
        private LookUpEdit lkpCsll;
        private BindingSource bindingSource6;
        private CheckEdit chkPesado;
        private TextEdit textEdit8;
        private Label label12;
        private Label label13;
        private LookUpEdit lkpPis;
        private BindingSource bindingSource7;
        private GroupControl groupControl3;
        private Label label14;
        private Label label15;
        private LookUpEdit lookUpEdit1;
        private Label label16;
        private LookUpEdit lkpExcecaoTipoPis;
        private BindingSource bindingSource8;
        private BindingSource bindingSource9;
        private SimpleButton simpleButton1;
        private TextEdit textEdit9;
        private Label label17;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GroupControl groupControl4;
        private Label label18;
        private TextEdit textEdit10;
        private GridControl gridControl2;
        private GridView gridView3;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit2;
        private GridView gridView4;
        private GridColumn gridColumn7;
        private Label label19;
        private TextEdit textEdit11;
        private CheckEdit checkEdit1;
        private GroupControl groupControl5;
        private Label label20;
        private TextEdit textEdit12;
        private Label label21;
        private TextEdit textEdit13;
        private GroupControl groupControl6;
        private LookUpEdit lkpPisSaida;
        private BindingSource bindingSource10;
        private TextEdit textEdit14;
        private Label label22;
        private Label label23;
        /// <summary>
        /// Unlike a LookUpEdit, a ComboBoxEdit lets the user type text that matches none of its
        /// items unless TextEditStyle blocks editing, so EditValue may be any string and not just
        /// one of the listed items.
        /// </summary>
        private ComboBoxEdit comboBoxEdit1;
        private Label label24;
        private GroupControl groupControl7;
        private Label label25;
        private TextEdit textEdit15;
        private Label label26;
        private Panel panel1;
        private Panel panel2;
        private Label label27;
        private ComboBoxEdit cboCfop;
        private Label label28;
        private ComboBoxEdit cboCest;
        private XtraTabPage xtraTabPage5;
        private GridControl gridControl3;
        private GridView gridView5;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private XtraTabPage xtraTabPage6;
        private GroupControl groupControl8;
        private TextEdit textEdit16;
        private Label label29;
        private Label label30;
        private TextEdit textEdit17;
        private Label label31;
        private TextEdit textEdit18;
        private Label label32;
        private TextEdit textEdit19;
        private Label label33;
        private TextEdit textEdit20;
        private TextEdit textEdit21;
        private Label label34;
        private TextEdit textEdit22;
        private TextEdit textEdit23;
        private Label label35;
        private TextEdit textEdit24;
        private Label label36;
        private GroupControl groupControl9;
        private TextEdit textEdit25;
        private Label label37;
        private TextEdit textEdit26;
        private TextEdit textEdit27;
        private Label label38;
        private TextEdit textEdit28;
        private TextEdit textEdit29;
        private Label label39;
        private Label label40;
        private TextEdit textEdit30;
        private Label label41;
        private TextEdit textEdit31;
        private Label label42;
        private TextEdit textEdit32;
        private TextEdit textEdit33;
        private Label label43;
        private TextEdit textEdit34;
        private Label label44;
        private TextEdit textEdit35;
        private Label label45;
        private TextEdit textEdit36;
        private TextEdit textEdit37;
        private Label label46;
        private TextEdit textEdit38;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label50;
        private Label label51;
        private Label label52;
        private Label label53;
        private Label label54;
        private Label label55;
        private Label label56;
        private Label label57;
        private Label label58;
        private Label label59;
        private Label label60;
        private GroupControl groupControl10;
        private Label label61;
        private TextEdit textEdit39;
        private Label label62;
        private TextEdit textEdit40;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private CheckEdit checkEdit2;
        private GridColumn gridColumn14;
        /// <summary>
        /// A RepositoryItemTextEdit is shared editor settings: one instance can serve many cells,
        /// so a change to its mask or format reaches every column that uses it.
        /// </summary>
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private GroupControl groupControl11;
        private TextEdit textEdit41;
        private Label label63;
        private TextEdit textEdit42;
        private Label label64;
        private GroupControl groupControl12;
        private GridControl gridControl4;
        private GridView gridView6;
        private GridColumn gridColumn15;
        private GroupControl groupControl13;
        /// <summary>
        /// MemoEdit is a multi-line text editor, so its Text may contain line breaks.
        /// </summary>
        private MemoEdit memoEdit1;
        private XtraTabPage xtraTabPage7;
        private GridControl gridControl5;
        private GridView gridView7;
        /// <summary>
        /// RepositoryItemComboBox gives grid cells a dropdown list; as with ComboBoxEdit, typed
        /// values outside the list are possible unless editing is disabled.
        /// </summary>
        private RepositoryItemComboBox repositoryItemComboBox1;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private RepositoryItemComboBox repositoryItemComboBox2;
        private TextEdit textEdit43;
        private Label label65;
        private CheckEdit chkNfeDfProntaEntrega;
        private XtraTabPage xtraTabPage8;
        private GridControl gridControl6;
        private GridView gridView8;
        private GridColumn gridColumn21;
        private RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit3;
        private GridView gridView9;
        private GridColumn gridColumn22;
        private XtraTabPage xtraTabPage9;
        /// <summary>
        /// A second XtraTabControl with its own pages, xtraTabPage10 and later, each of which must
        /// be added to one of the two tab controls to be shown.
        /// </summary>
        private XtraTabControl xtraTabControl2;
        private XtraTabPage xtraTabPage10;
        private TextEdit textEdit44;
        private Label label66;
        private SimpleButton simpleButton2;
        private ComboBoxEdit comboBoxEdit2;
        private LookUpEdit lkpVincularFilial;
        private Label label67;
        private Label label68;
        private TextEdit textEdit45;
        private Label label69;
        private XtraTabPage xtraTabPage11;
        private XtraTabPage xtraTabPage12;
        private XtraTabPage xtraTabPage13;
        private ComboBoxEdit cboCstCsosn;
        private Label label70;
        private TextEdit textEdit46;
        private Label label71;
        private TextEdit textEdit47;
        private Label label72;
        private TextEdit textEdit48;
        private Label label73;
        private ComboBoxEdit cboTipoMercadoria;
        private Label label74;
        private TextEdit textEdit49;
        private Label label75;
        private TextEdit textEdit50;
        private Label label76;
        private TextEdit textEdit51;
        private Label label77;
        private TextEdit textEdit52;
        private Label label78;
        private SimpleButton simpleButton3;
        private TextEdit textEdit53;
        private Label label79;
        private GroupControl groupControl14;
        private Label label80;
        private Label label81;
        private Label label82;
        private Label label83;
        private GroupControl groupControl15;
        private GridControl gridControl7;
        private GridView gridView10;
        private GridColumn gridColumn23;
        private RepositoryItemComboBox repositoryItemComboBox3;
        private GridColumn gridColumn24;
        private MemoEdit memoEdit2;
        private Label label84;
        private MemoEdit memoEdit3;
        private Label label85;
        /// <summary>
        /// DateEdit holds a DateTime in EditValue, which is null when the user clears the field.
        /// </summary>
        private DateEdit dateEdit1;
        private Label label86;
        private CheckEdit checkEdit3;
        /// <summary>
        /// Another searchable cell editor; like the others, its dropdown is drawn by its own
        /// GridView.
        /// </summary>
        private RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit4;
        private GridView gridView11;
        private SimpleButton simpleButton4;
        private SimpleButton simpleButton5;
        private GroupControl groupControl16;
        private SimpleButton simpleButton6;
        private TextEdit textEdit54;
        private XtraTabPage xtraTabPage14;
        private Label label87;
        private TextEdit textEdit55;
        private Label label88;
        private TextEdit textEdit56;
        /// <summary>
        /// Binding sources declared this late still follow the same rule: a control bound to one
        /// shows the row at that source's current position.
        /// </summary>
        private BindingSource bindingSource11;
        private GroupControl groupControl17;
        private Label label89;
        private TextEdit textEdit57;
        private Label label90;
        private TextEdit textEdit58;
        private Label label91;
        private TextEdit textEdit59;
        private Label label92;
        private TextEdit textEdit60;
        private Label label93;
        private TextEdit textEdit61;
        private Label label94;
        private TextEdit textEdit62;
        private Label label95;
        private TextEdit textEdit63;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private BindingSource bindingSource12;
        private TextEdit textEdit64;
        private Label label96;
        private TextEdit textEdit65;
        private Label label97;
        private TextEdit textEdit66;
        private Label label98;
        private TextEdit textEdit67;
        private Label label99;
        private TextEdit textEdit68;
        private Label label100;
        private GroupControl groupControl18;
        private TextEdit textEdit69;
        private Label label101;
        private TextEdit textEdit70;
        private Label label102;
        private TextEdit textEdit71;
        private Label label103;
        private TextEdit textEdit72;
        /// <summary>
        /// Same rule as the other TextEdit fields: EditValue is an object and may be null, so
        /// numeric use needs conversion and a null check.
        /// </summary>
        private Label label104;
        private TextEdit textEdit73;
        private Label label105;
        private Label label106;
        /// <summary>
        /// Last editor declared; like every control field here, it is null until assigned.
        /// </summary>
        private TextEdit textEdit74;
    }
}
