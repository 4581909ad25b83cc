/*
 * Declares the controls and state of a purchase entry window and wires them up in its constructor.
 * The constructor builds the controller and the status table, lets InitializeComponent create the
 * controls, then loads the active products, binds the lookup editors, applies currency and
 * three-decimal masks, configures the grids and hooks both grids to one validation routine. The
 * single CompraController instance supplies the product list and is also passed to both grids'
 * Enter handling, so loading and grid actions share it. The status table is filled before
 * ConfigurarStatusGrid receives it.
 */
using DevExpress.XtraBars;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Gestor.Classes;
using Gestor.Controllers.Estoque;
using Gestor.Controllers.Financeiro;
using Gestor.Controllers.Pessoas;
using Gestor.Controllers.Sistema;
using Gestor.Controles;
using Gestor.Enums;
using Gestor.Models;
using Gestor.Models.Estoque;
using Gestor.Models.Financeiro;
using Gestor.Models.Outros;
using Gestor.Models.Pessoas;
using Gestor.Models.Sistema;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;

namespace Gestor.Views.Estoque
{
    public partial class frmCompra : Core.JanelaDados
    {
        /// <summary>
        /// One controller shared by the whole window: it loads the product list and is handed to
        /// both grids, so replacing it after construction would leave the grids holding the old
        /// instance.
        /// </summary>
        private CompraController _controller;
        private ProdutoController _produtoController;
        private Color _verde;
        private Color _vermelho;
        /// <summary>
        /// Snapshot of the products that were active when the window opened; it is the data source
        /// of BindingSource_CompraProduto.
        /// </summary>
        private IEnumerable<Produto> _produtos;
        /// <summary>
        /// Pairs a status name with a colour, a caption and a flag; gridView2 receives it together
        /// with colStatus.
        /// </summary>
        private ConfiguracaoStatusGrid[] _configuracaoStatus;
        private IContainer components;
        private DataLayoutControl dataLayoutControl1;
        private LayoutControlGroup Root;
        private LookUpEdit _tiposMovimentacoes;
        private SearchLookUpEdit _fornecedor;
        private GridView gridViewFornecedor;
        private DateEdit dateEdit1;
        private TextEdit textEdit1;
        private ComboBoxEdit comboBoxEdit1;
        private TextEdit textEdit2;
        private TextEdit textEdit_peso;
        private DateEdit dateEdit2;
        private DateEdit dateEdit3;
        private TextEdit textEdit3;
        private TextEdit textEdit4;
        private TextEdit textEdit5;
        private TextEdit textEdit6;
        private TextEdit textEdit7;
        private TextEdit textEdit8;
        private TextEdit textEdit9;
        private TextEdit textEdit10;
        private TextEdit textEdit11;
        private TextEdit textEdit12;
        private TextEdit textEdit13;
        private TextEdit textEdit14;
        private TextEdit textEdit15;
        private TextEdit textEdit16;
        private TextEdit textEdit17;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private LookUpEdit _empresa;
        private LayoutControlItem layoutControlItem27;
        private ComboBoxEdit comboBoxEdit2;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private MemoEdit memoEdit1;
        private GridControl gridControl1;
        private GridView gridView1;
        private LayoutControlItem layoutControlItem28;
        private System.Windows.Forms.Label label1;
        private LayoutControlItem layoutControlItem29;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private SearchLookUpEdit searchLookUpEdit1;
        private GridView searchLookUpEdit1View;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem32;
        private LookUpEdit lookUp_Produto;
        private LayoutControlItem layoutControlItem33;
        private TextEdit textEdit_valorUnitario;
        private LayoutControlItem layoutControlItem34;
        private TextEdit textEdit_quantidade;
        private LayoutControlItem layoutControlItem35;
        private TextEdit textEdit_valorTotal;
        private LayoutControlItem layoutControlItem36;
        private CheckEdit checkEdit1;
        private LayoutControlItem layoutControlItem37;
        private SimpleButton simpleButton1;
        private TextEdit _valorLiquidoCompra;
        private TextEdit _valorDesconto;
        private TextEdit _valorDespesas;
        private TextEdit _valorBrutoCompra;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem41;
        private LayoutControlItem layoutControlItem42;
        private System.Windows.Forms.BindingSource BindingSource_CompraProduto;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private TextEdit _valorFrete;
        private LayoutControlItem layoutControlItem43;
        private EmptySpaceItem emptySpaceItem3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel3;
        private LayoutControlItem layoutControlItem44;
        private GridColumn gridColumn22;
        private LayoutControlGroup layoutControlGroup5;
        private CheckEdit checkEdit2;
        private LayoutControlItem layoutControlItem45;
        private SearchLookUpEdit _planoconta;
        private GridView gridViewPlanoConta;
        private LayoutControlItem layoutControlItem46;
        private SearchLookUpEdit _centrocusto;
        private GridView gridViewCentroCusto;
        private LayoutControlItem layoutControlItem47;
        private GridControl GridControl_Lista;
        private GridView gridView2;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private LayoutControlItem layoutControlItem48;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit_titulo;
        private RepositoryItemTextEdit repositoryItemTextEdit_vlrUnitario;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private SimpleButton simpleButton2;
        private LayoutControlItem layoutControlItem49;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private BarLargeButtonItem barLargeButtonItem1;
        private BarLargeButtonItem barLargeButtonItem2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Column that ConfigurarStatusGrid uses to colour gridView2 rows from _configuracaoStatus.
        /// </summary>
        private GridColumn colStatus;

        public frmCompra()
        {
            _controller = new CompraController();
            _produtoController = new ProdutoController();
            _verde = Color.FromArgb(112, 173, 71, 100);
            _vermelho = Color.FromArgb(231, 111, 61, 100);
            // Keys come from the enum member names through ToString, so renaming Cancelado or
            // Finalizado changes the text this table matches on. It is built before
            // InitializeComponent and before ConfigurarStatusGrid, which receives it.
            _configuracaoStatus = new[]
            {
                new ConfiguracaoStatusGrid(StatusCompraEnum.Cancelado.ToString(), _vermelho, "Compra cancelada", true),
                new ConfiguracaoStatusGrid(StatusCompraEnum.Finalizado.ToString(), _verde, "Compra finalizada", true)
            };

            // Everything below touches designer controls, binding sources and repository items, so
            // this call has to come before them.
            InitializeComponent();

            // ToList runs the query once. Of three products with one inactive, the list holds two,
            // and a product activated while the window is open does not appear until the window is
            // created again.
            _produtos = _controller.GetAll<Produto>().Where(x => x.Ativo).ToList();

            // The binding source gets the materialised list rather than the query, so the grid
            // does not re-run GetAll whenever it enumerates its data.
            BindingSource_CompraProduto.DataSource = _produtos;

            // Each lookup editor is paired with its Lookup entry; a mismatched pair would fill an
            // editor with the wrong kind of record.
            Ext.AsLookup<Empresa>(_empresa, Lookup.Empresa);

            Ext.AsLookup<TipoMovimentacao>(_tiposMovimentacoes, Lookup.TipoMovimentacao);

            Ext.AsLookup<Pessoa>(_fornecedor, Lookup.Fornecedor);

            // This is a repository item, so the Titulo lookup applies to every grid cell that uses
            // it, not to a single standalone editor.
            Ext.AsLookup<Titulo>(repositoryItemLookUpEdit_titulo, Lookup.Titulo);

            Ext.AsLookup<PlanoConta>(_planoconta, Lookup.PlanoConta);
            Ext.AsLookup<CentroCusto>(_centrocusto, Lookup.CentroCusto);

            // Currency masks with two decimals for the item and purchase totals, the freight,
            // expense and discount fields.
            CEP.TextoMascara(textEdit_valorUnitario, TipoMascaraEnum.Moeda, 2);
            CEP.TextoMascara(textEdit_valorTotal, TipoMascaraEnum.Moeda, 2);
            CEP.TextoMascara(textEdit_valorTotal, TipoMascaraEnum.Moeda, 2);
            CEP.TextoMascara(_valorBrutoCompra, TipoMascaraEnum.Moeda, 2);
            CEP.TextoMascara(_valorDespesas, TipoMascaraEnum.Moeda, 2);
            CEP.TextoMascara(_valorDesconto, TipoMascaraEnum.Moeda, 2);
            CEP.TextoMascara(_valorLiquidoCompra, TipoMascaraEnum.Moeda, 2);
            CEP.TextoMascara(_valorFrete, TipoMascaraEnum.Moeda, 2);
            // In-grid counterpart of the currency mask, applied through the repository item so
            // cells edited in the grid follow the same format as the form fields.
            CEP.TextoMascara(repositoryItemTextEdit_vlrUnitario, TipoMascaraEnum.Moeda, 2);
            
            // Grid setup comes after the masks and lookups so that the repository items it may use
            // are already configured.
            ConfigurarGrids(false);
            ConfigurarGrvVariacoes(gridView1);
            // Uses the table and column prepared above to colour gridView2 rows by the status they
            // hold.
            ConfigurarStatusGrid(gridView2, colStatus, _configuracaoStatus);

            // Weight uses a three-decimal mask, unlike the two-decimal money fields, so amounts
            // such as 1.250 keep their last digit.
            CEP.TextoMascara(textEdit_peso, TipoMascaraEnum.Decimal3, 3);

            // Both grids get the same controller and ValidarCampos as the check, passed as a Func
            // so it runs when the Enter handling fires rather than once here; the last two
            // arguments are left null.
            gridControl1.AbrirFecharQuandoEnter(_controller, new Func<bool>(ValidarCampos), null, null);

            // The list grid shares the validator with the item grid, so a change to ValidarCampos
            // affects Enter handling in both.
            GridControl_Lista.AbrirFecharQuandoEnter(_controller, new Func<bool>(ValidarCampos), null, null);

            // Identifies this window through the value held in Padrao; it is set last, after all
            // controls are configured.
            _idWindows = Padrao.IdWindowsFrmCompra;
        }
    }
}
