/*
 * Declares the controls of a data form derived from JanelaDadosView: a DataLayoutControl holding
 * lookup, search-lookup, date, text, memo and combo editors, two buttons, and two grids with their
 * views and columns. It also declares a BindingSource and two large bar buttons. The fields are
 * only declared here, so their creation, wiring and data binding happen in another part of the
 * partial class. The parameterless constructor only forwards to an overload that takes a nullable
 * TipoAjusteEnum.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Gestor.Enums;
using Gestor.Views.Core;

namespace Gestor.Views.Estoque
{
    public partial class AjusteEstoqueView : JanelaDadosView
    {
        /// <summary>
        /// Container for components that are not controls; it is declared alongside the controls
        /// rather than as one of them.
        /// </summary>
        private IContainer components;
        private DataLayoutControl dataLayoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LookUpEdit lookUpEdit1;
        private LayoutControlItem layoutControlItem1;
        private LookUpEdit lookUpEdit2;
        private LayoutControlItem layoutControlItem2;
        private DateEdit dateEdit1;
        private TextEdit textEdit1;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        /// <summary>
        /// This search-lookup editor and gridView1 are declared next to each other, but nothing
        /// shown links the view to this editor or to any other control.
        /// </summary>
        private SearchLookUpEdit searchLookUpEdit1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private LookUpEdit lookUpEdit3;
        private TextEdit textEdit2;
        private SimpleButton simpleButton1;
        private MemoEdit memoEdit1;
        private GridControl gridControl1;
        private GridView gridView2;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        /// <summary>
        /// Repository items are editor templates meant for grid cells rather than standalone
        /// editors; this file does not say which column uses this one.
        /// </summary>
        private RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit1;
        private GridView gridView3;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private ComboBoxEdit comboBoxEdit1;
        private SearchLookUpEdit searchLookUpEdit2;
        private GridView gridView4;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private SimpleButton simpleButton2;
        /// <summary>
        /// Tab group whose pages are among the LayoutControlGroup fields; the assignment of items
        /// to pages is not made here.
        /// </summary>
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        /// <summary>
        /// Second grid, with its own view and five columns declared right after it.
        /// </summary>
        private GridControl gridControl2;
        private GridView gridView5;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private LayoutControlItem layoutControlItem14;
        /// <summary>
        /// Holds the data source for bound controls; nothing shown sets what it holds or which
        /// controls bind to it.
        /// </summary>
        private BindingSource bindingSource1;
        private BarLargeButtonItem barLargeButtonItem1;
        private BarLargeButtonItem barLargeButtonItem2;

        /// <summary>
        /// default(TipoAjusteEnum?) is null, so the overload gets no adjustment type; any handling
        /// of that null case lives in that overload.
        /// </summary>
        public AjusteEstoqueView() : this(default(TipoAjusteEnum?))
        {
        }
    }
}
