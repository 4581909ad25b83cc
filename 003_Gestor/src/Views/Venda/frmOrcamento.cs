/*
 * Declares the state of a data window derived from JanelaDados: a status grid configuration, an
 * order controller and a product controller, the currently selected Pessoa and Produto, a
 * FlyoutProduto reference, a loaded flag, and the DevExpress layout, editor, grid and bar controls
 * the window is built from. Instance field initializers run before the JanelaDados constructor, so
 * both controllers and the grid configuration already exist when the base constructor runs.
 * _pessoa, _produto and _flyout have no initializer and start null, so any use must expect null
 * until they are assigned.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Gestor.Classes;
using Gestor.Controles;
using Gestor.Controllers.Estoque;
using Gestor.Controllers.Venda;
using Gestor.Models.Estoque;
using Gestor.Models.Pessoas;
using Gestor.Views.Core;
using DevExpress.Utils;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace Gestor.Views.Venda
{
    public partial class frmOrcamento : JanelaDados
    {
        /// <summary>
        /// ConfigurarGrid runs once for each form instance while the object is being built.
        /// readonly only fixes which array this field points to, so the elements of the array can
        /// still be changed later.
        /// </summary>
        private readonly ConfiguracaoStatusGrid[] _gridConfig = ConfiguracaoStatusGrid.ConfigurarGrid();

        /// <summary>
        /// This is the only controller field without readonly, so it can be replaced with a new
        /// OrcamentoController after construction. Each form instance creates its own controller
        /// rather than sharing one.
        /// </summary>
        private OrcamentoController _controller = new OrcamentoController();

        /// <summary>
        /// Controle de produtos
        /// </summary>
        private readonly ProdutoController _produtoController = new ProdutoController();

        /// <summary>
        /// Pessoa selecionada
        /// </summary>
        private Pessoa _pessoa;

        /// <summary>
        /// Produto selecionado
        /// </summary>
        private Produto _produto;

        /// <summary>
        /// Janela flyout
        /// </summary>
        private FlyoutProduto _flyout;

        /// <summary>
        /// Has no initializer, so it starts false by the language default.
        /// </summary>
        private bool _isCarregado;

        /// <summary>
        /// Has a different type from _flyout. This field holds the DevExpress FlyoutPanel control,
        /// while _flyout is typed FlyoutProduto.
        /// </summary>
        private FlyoutPanel flyoutPanel;
        /// <summary>
        /// Container for components that are added to it. Disposing the container disposes every
        /// component it holds.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// One of two DataLayoutControl instances. The other is dataLayoutControl2, and each
        /// arranges its own set of editors through layout groups and items.
        /// </summary>
        private DataLayoutControl dataLayoutControl1;
        private LayoutControlGroup Root;
        private TextEdit textEdit1;
        private DateEdit dateEdit1;
        /// <summary>
        /// A SearchLookUpEdit shows its dropdown through an embedded GridView. That is why it is
        /// paired with the next field, and the same pairing appears for searchLookUpEdit2 and
        /// slkTransportadora.
        /// </summary>
        private SearchLookUpEdit searchLookUpEdit1;
        private GridView searchLookUpEdit1View;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LookUpEdit lookUpEdit1;
        private LayoutControlItem layoutControlItem4;
        /// <summary>
        /// Its child groups appear as tabs, so each LayoutControlGroup placed in it becomes one
        /// page of the form.
        /// </summary>
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private SimpleButton simpleButton1;
        private TextEdit textEdit2;
        private TextEdit textEdit3;
        private TextEdit textEdit4;
        private LookUpEdit lookUpEdit2;
        private TextEdit textEdit5;
        private TextEdit textEdit6;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Each GridControl here is followed by the GridView that displays its rows, and the
        /// columns declared after it belong to that view. There are four such pairs in total.
        /// </summary>
        private GridControl gridControl1;
        private GridView gridView1;
        private LayoutControlItem layoutControlItem13;
        private LabelControl labelControl1;
        private LayoutControlItem layoutControlItem14;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private Label label1;
        private LayoutControlItem layoutControlItem15;
        private EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Sits between a data source and the controls bound to it, keeping its current position
        /// and list changes in step with those controls.
        /// </summary>
        private BindingSource bindingSource1;
        private BarButtonItem barButtonItem1;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem16;
        private Label label2;
        private LayoutControlItem layoutControlItem17;
        /// <summary>
        /// Named like the other prefixed fields, cbo, txt, lci, grp and slk, rather than numbered,
        /// which sets apart the controls given their own identifiers.
        /// </summary>
        private ComboBoxEdit cboStatus;
        private LayoutControlItem layoutControlItem18;
        /// <summary>
        /// Shows an error icon and text next to an editor once an error is set for that editor.
        /// </summary>
        private DXErrorProvider dxErrorProvider1;
        private ButtonEdit txtDocumento;
        private GroupControl groupControl1;
        private SearchLookUpEdit searchLookUpEdit2;
        private GridView searchLookUpEdit2View;
        private ComboBoxEdit cboVendedor;
        private TextEdit txtRegistradoPor;
        private TextEdit txtDesconto;
        private TextEdit txtOutrasDespesas;
        private TextEdit txtTipoCalculo;
        private CheckEdit checkEdit1;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem19;
        private Label label3;
        private Label lblDevolvida;
        private BarLargeButtonItem barLargeButtonItem1;
        private Label label4;
        private LayoutControlItem layoutControlItem20;
        private Label label5;
        private LayoutControlItem layoutControlItem21;
        private Label label6;
        private LayoutControlItem layoutControlItem22;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlGroup layoutControlGroup7;
        private Label label11;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem layoutControlItem27;
        private GridControl gridControl2;
        private GridView gridView2;
        private LayoutControlItem layoutControlItem28;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private TextEdit textEdit7;
        private LayoutControlItem layoutControlItem29;
        private EmptySpaceItem emptySpaceItem5;
        private BarLargeButtonItem barLargeButtonItem2;
        /// <summary>
        /// A BarSubItem opens a submenu made of the bar items linked to it rather than running a
        /// command itself.
        /// </summary>
        private BarSubItem barSubItem1;
        private BarLargeButtonItem barLargeButtonItem3;
        private DataLayoutControl dataLayoutControl2;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private SimpleButton simpleButton2;
        private LayoutControlItem layoutControlItem37;
        private EmptySpaceItem emptySpaceItem6;
        private GroupControl groupControl2;
        private CheckEdit checkEdit2;
        private LayoutControlItem layoutControlItem38;
        private TextEdit textEdit8;
        private TextEdit textEdit9;
        /// <summary>
        /// Named layout group among numbered ones. Changing a layout group's visibility shows or
        /// hides all of its items together with the space they take up.
        /// </summary>
        private LayoutControlGroup grpTransporte;
        private GridControl gridControl3;
        private GridView gridView3;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private LayoutControlItem layoutControlItem39;
        private Label label12;
        /// <summary>
        /// Named LayoutControlItem. Hiding a layout item hides both its control and its caption,
        /// and the layout then closes the gap.
        /// </summary>
        private LayoutControlItem lciFrete;
        private BarButtonItem barButtonItem2;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private BarLargeButtonItem barLargeButtonItem4;
        /// <summary>
        /// A Badge draws a small visual indicator on top of another element.
        /// </summary>
        private Badge badge1;
        private LayoutControlGroup layoutControlGroup10;
        /// <summary>
        /// Multi-line editor, unlike the single-line TextEdit fields around it.
        /// </summary>
        private MemoEdit memObservacaoNota;
        private LayoutControlItem layoutControlItem40;
        private BarButtonItem barButtonItem3;
        private TextEdit txtNatureza;
        /// <summary>
        /// Like lciFrete, this layout item has its own name, so it can be reached directly rather
        /// than through a numbered field.
        /// </summary>
        private LayoutControlItem lciLancamento;
        private LayoutControlItem layoutControlItem41;
        private TextEdit textEdit10;
        private Label label13;
        private LayoutControlItem layoutControlItem42;
        private BarButtonItem barButtonItem4;
        private Label label14;
        private LayoutControlItem layoutControlItem43;
        private Label label15;
        private LayoutControlItem layoutControlItem44;
        private BarButtonItem barButtonItem5;
        private LayoutControlGroup layoutControlGroup11;
        private GridControl gridControl4;
        private GridView gridView4;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private LayoutControlItem layoutControlItem45;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        /// <summary>
        /// Its dropdown rows are shown by slkTransportadoraView, and the columns declared right
        /// after that view belong to it.
        /// </summary>
        private SearchLookUpEdit slkTransportadora;
        private GridView slkTransportadoraView;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private ButtonEdit buttonEdit1;
        /// <summary>
        /// Last layout item in the form. It wraps a ButtonEdit, which adds clickable buttons to a
        /// text editor.
        /// </summary>
        private LayoutControlItem layoutControlItem46;
    }
}
