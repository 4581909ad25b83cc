/*
 * Window for editing a product subgroup, built on the JanelaDados base. The constructor creates
 * the designer controls, attaches the product-group lookup to the group picker and sets up a CRUD
 * controller. Dispose releases the designer container.
 */
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Gestor.Controles;
using Gestor.Models.Estoque;

namespace Gestor.Views.Estoque
{
    public partial class frmProdutoSubgrupo : Core.JanelaDados
    {
        private System.ComponentModel.IContainer components;
        private DataLayoutControl layoutDados;
        private LayoutControlGroup grupoRaiz;
        private SearchLookUpEdit cboGrupo;
        private GridView gridViewGrupo;
        private TextEdit txtDescricao;
        private CheckEdit chkAtivo;
        private LayoutControlGroup grupoCampos;
        private LayoutControlItem lciGrupo;
        private LayoutControlItem lciDescricao;
        private LayoutControlItem lciAtivo;
        private EmptySpaceItem espacoVazio;
        private GridColumn colDescricao;

        public frmProdutoSubgrupo()
        {
            InitializeComponent();

            // This must follow InitializeComponent, because cboGrupo is only created there.
            cboGrupo.AsLookup<ProdutoGrupo>(Lookup.ProdutoGrupo);

            // crud is inherited rather than declared here, so the base window works through this
            // controller.
            crud = new Controllers.Core.CRUDController();
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer creates no container, so the check prevents
            // a NullReferenceException.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
