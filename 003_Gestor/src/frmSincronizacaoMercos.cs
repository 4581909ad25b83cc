/*
 * Backs a form that holds the Mercos integration records to synchronize. It exposes settable lists
 * of products, payment forms, payment conditions, orders, clients and salespeople, plus a mark-all
 * flag, which other code can assign. Each Load method runs a query through
 * SessionFactory.GetSession(), hands the rows to a lookup editor used inside the grids, either
 * directly or through a BindingSource, and returns the same rows to its caller. The constructor
 * calls InitializeComponent before touching any control. RefreshGridViews, shaped as an event
 * handler, makes six grid views reread their bound data after the lists change.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Gestor.Modelos;
using Gestor.Modelos.Mercos;
using Gestor.Modelos.Mercos.Integracao;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace Gestor
{
    public partial class frmSincronizacaoMercos : Gestor.Padrao.JanelaSemDados
    {
        /// <summary>
        /// Defaults to false. The property below only reads and writes this field, so setting it
        /// does not by itself change marcarTodasCheck or any grid row.
        /// </summary>
        private bool marcarTodasVendas = false;
        public virtual bool MarcarTodasVendas
        {
            get { return marcarTodasVendas; }
            set { marcarTodasVendas = value; }
        }


        /// <summary>
        /// Null until assigned. Like the other Sync lists, the setter stores the caller's reference
        /// rather than a copy, so later changes made to the list by either side are seen by both.
        /// </summary>
        private List<IntegracaoProdutoMercos> syncProdutos;
        /// <summary>
        /// Lista de produtos que devem ser sincronizados
        /// </summary>
        public List<IntegracaoProdutoMercos> SyncProdutos
        {
            get { return syncProdutos; }
            set { syncProdutos = value; }
        }

        private List<IntegracaoFormasPagamentoMercos> syncFormasPagamento;
        /// <summary>
        /// Lista de formas de pagamento que devem ser sincronizadas
        /// </summary>
        public List<IntegracaoFormasPagamentoMercos> SyncFormasPagamento
        {
            get { return syncFormasPagamento; }
            set { syncFormasPagamento = value; }
        }


        private List<IntegracaoCondicoesPagamentoMercos> syncCondicoesPagamento;
        /// <summary>
        /// Lista de condições de pagamento que devem ser sincronizadas
        /// </summary>
        public List<IntegracaoCondicoesPagamentoMercos> SyncCondicoesPagamento
        {
            get { return syncCondicoesPagamento; }
            set { syncCondicoesPagamento = value; }
        }

        private List<IntegracaoPedidosMercos> syncPedidos;
        /// <summary>
        /// Lista de pedidos que devem ser sincronizados
        /// </summary>
        public List<IntegracaoPedidosMercos> SyncPedidos
        {
            get { return syncPedidos; }
            set { syncPedidos = value; }
        }

        /// <summary>
        /// Same rule as the documented lists above: null until set, and the reference is shared
        /// with whoever assigned it.
        /// </summary>
        private List<IntegracaoClientesMercos> syncClientes;
        public List<IntegracaoClientesMercos> SyncClientes
        {
            get { return syncClientes; }
            set { syncClientes = value; }
        }

        private List<IntegracaoVendedoresMercos> syncVendedores;
        public List<IntegracaoVendedoresMercos> SyncVendedores
        {
            get { return syncVendedores; }
            set { syncVendedores = value; }
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton syncButton;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.BindingSource bindingSourceProdutos;
        private DevExpress.XtraTab.XtraTabControl mainTabControl;
        private DevExpress.XtraTab.XtraTabPage produtosTabPage;
        private DevExpress.XtraTab.XtraTabPage formasTabPage;
        private DevExpress.XtraGrid.GridControl formasGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView formasGridView;
        /// <summary>
        /// Receives the Orcamento rows from LoadOrcamentos as its DataSource directly, without a
        /// BindingSource in between.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit orcamentosLookUpEdit;
        private System.Windows.Forms.BindingSource condicoesBindingSource;
        private DevExpress.XtraEditors.SimpleButton clearButton;
        private DevExpress.XtraGrid.Columns.GridColumn produtoNomeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn produtoCodigoColumn;
        private DevExpress.XtraGrid.Columns.GridColumn produtoPrecoColumn;
        private DevExpress.XtraGrid.Columns.GridColumn produtoEstoqueColumn;
        private DevExpress.XtraTab.XtraTabPage clientesTabPage;
        private DevExpress.XtraTab.XtraTabPage vendedoresTabPage;
        private DevExpress.XtraGrid.GridControl clientesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView clientesGridView;
        private DevExpress.XtraGrid.GridControl vendedoresGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView formasPagamentoView;
        private DevExpress.XtraEditors.GroupControl filtroGroup;
        private System.Windows.Forms.BindingSource bindingSourceCondicoesPagamento;
        private System.Windows.Forms.BindingSource bindingSourceFormasPagamento;
        private DevExpress.XtraGrid.Columns.GridColumn clienteNomeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn clienteCpfColumn;
        private DevExpress.XtraGrid.Columns.GridColumn clienteEmailColumn;
        private DevExpress.XtraGrid.Columns.GridColumn clienteTelefoneColumn;
        private DevExpress.XtraGrid.Columns.GridColumn clienteCidadeColumn;
        private DevExpress.XtraTab.XtraTabPage pedidosTabPage;
        private DevExpress.XtraTab.XtraTabPage titulosTabPage;
        private System.Windows.Forms.BindingSource bindingSourceClientes;
        private System.Windows.Forms.BindingSource bindingSourceVendedores;
        private DevExpress.XtraGrid.GridControl pedidosGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView clientesView;
        private DevExpress.XtraGrid.GridControl titulosGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridVendedores;
        private DevExpress.XtraGrid.Columns.GridColumn titulosNumeroColumn;
        private DevExpress.XtraGrid.Columns.GridColumn titulosValorColumn;
        /// <summary>
        /// Its DataSource is set by LoadProdutos to a List&lt;Produto&gt;.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit produtosSearchLookUp;
        private DevExpress.XtraGrid.Views.Grid.GridView produtosLookUpView;
        private DevExpress.XtraGrid.Columns.GridColumn produtoLookUpIdColumn;
        private DevExpress.XtraGrid.Columns.GridColumn produtoLookUpNomeColumn;
        /// <summary>
        /// LoadCorrentistasCliente, LoadFuncionariosCorrentistas and LoadTitulos each set one of
        /// these sources' DataSource to their query result and then point a search lookup at the
        /// source. LoadPlanosPagamento binds its lookup directly instead.
        /// </summary>
        private System.Windows.Forms.BindingSource correntistasBindingSource;
        private System.Windows.Forms.BindingSource funcionariosBindingSource;
        private System.Windows.Forms.BindingSource titulosSource;
        private System.Windows.Forms.BindingSource planosBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn planoIdColumn;
        private DevExpress.XtraGrid.Columns.GridColumn planoNomeColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit titulosSearchLookUp;
        private DevExpress.XtraGrid.Views.Grid.GridView titulosLookUpView;
        private DevExpress.XtraGrid.Columns.GridColumn titulosLookUpIdColumn;
        private DevExpress.XtraGrid.Columns.GridColumn titulosLookUpDescColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit planosSearchLookUp;
        private DevExpress.XtraGrid.Views.Grid.GridView planosLookUpView;
        private DevExpress.XtraGrid.Columns.GridColumn planosLookUpIdColumn;
        private DevExpress.XtraGrid.Columns.GridColumn planosLookUpNomeColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit correntistasSearchLookUp;
        private DevExpress.XtraGrid.Views.Grid.GridView correntistasLookUpView;
        private DevExpress.XtraGrid.Columns.GridColumn correntistasLookUpIdColumn;
        private DevExpress.XtraGrid.Columns.GridColumn correntistasLookUpNomeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn correntistasLookUpCpfColumn;
        private DevExpress.XtraGrid.Columns.GridColumn correntistasLookUpEmailColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit funcionariosSearchLookUp;
        private DevExpress.XtraGrid.Views.Grid.GridView funcionariosLookUpView;
        private DevExpress.XtraGrid.Columns.GridColumn funcionariosLookUpIdColumn;
        private DevExpress.XtraGrid.Columns.GridColumn funcionariosLookUpNomeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn funcionariosLookUpCpfColumn;
        private DevExpress.XtraGrid.Columns.GridColumn funcionariosLookUpEmailColumn;
        private DevExpress.XtraEditors.SimpleButton fecharButton;
        private DevExpress.XtraEditors.CheckEdit marcarTodasCheck;
        private DevExpress.XtraGrid.Columns.GridColumn vendasSelecaoColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit vendasCheckRepository;
        private System.Windows.Forms.Label statusLabel;
        public System.Windows.Forms.PictureBox pictureBox1;

        public frmSincronizacaoMercos()
        {
            // Must run before the next line, because formasTabPage is read there and this class
            // never assigns it itself.
            InitializeComponent();
            formasTabPage.Focus();
        }

        #region Métodos

        private IList<Produto> LoadProdutos()
        {
            // ToList copies the query's IList into a List<Produto>, and the lookup and the caller
            // receive that same List instance. An empty table gives an empty list, leaving the
            // lookup with no choices.
            List<Produto> produtos = SessionFactory.GetSession().QueryOver<Produto>().List().ToList();
            produtosSearchLookUp.DataSource = produtos;
            return produtos;
        }

        private IList<Correntista> LoadCorrentistasCliente()
        {
            // The Where keeps only correntistas whose Cliente flag is true. A record with both
            // Cliente and Funcionario set therefore appears both here and in
            // LoadFuncionariosCorrentistas.
            List<Correntista> correntistas = SessionFactory.GetSession()
                                                .QueryOver<Correntista>()
                                                .Where(c => c.Cliente)
                                                .List()
                                                .ToList();
            // The source gets the data first, and the lookup is then pointed at the source, so the
            // lookup reads rows through correntistasBindingSource rather than from the list
            // itself.
            correntistasBindingSource.DataSource = correntistas;
            correntistasSearchLookUp.DataSource = correntistasBindingSource;
            return correntistas;
        }

        private IList<Correntista> LoadFuncionariosCorrentistas()
        {
            // Filters on the Funcionario flag. Unlike LoadCorrentistasCliente, the IList from the
            // query is used as is, without ToList.
            IList<Correntista> funcionarios = SessionFactory.GetSession()
                                                .QueryOver<Correntista>()
                                                .Where(c => c.Funcionario)
                                                .List();
            funcionariosBindingSource.DataSource = funcionarios;
            funcionariosSearchLookUp.DataSource = funcionariosBindingSource;
            return funcionarios;
        }

        private IList<Titulo> LoadTitulos()
        {
            // Loads every Titulo with no filter. The result is bound through titulosSource the
            // same way clients are bound through correntistasBindingSource.
            IList<Titulo> titulos = SessionFactory.GetSession()
                                        .QueryOver<Titulo>().List();
            titulosSource.DataSource = titulos;
            titulosSearchLookUp.DataSource = titulosSource;
            return titulos;
        }

        private IList<PlanoPagamento> LoadPlanosPagamento()
        {
            // Loads all plans and binds them straight to planosSearchLookUp.
            IList<PlanoPagamento> planos = SessionFactory.GetSession()
                                        .QueryOver<PlanoPagamento>().List();
            planosSearchLookUp.DataSource = planos;
            return planos;
        }

        private IList<Orcamento> LoadOrcamentos()
        {
            // Loads all Orcamento rows, unfiltered. orcamentosLookUpEdit is a plain lookup editor
            // rather than a search lookup like the others.
            IList<Orcamento> orcamentos = SessionFactory.GetSession().QueryOver<Orcamento>().List();
            orcamentosLookUpEdit.DataSource = orcamentos;
            return orcamentos;
        }

        /// <summary>
        /// The signature matches EventHandler so the method can be attached to a control event.
        /// RefreshData makes each view reread its bound source, so rows added to or changed in the
        /// bound lists show up. It does not rerun any of the Load queries.
        /// </summary>
        private void RefreshGridViews(object sender, EventArgs e)
        {
            // Both clientesView and clientesGridView are refreshed, as are both
            // formasPagamentoView and formasGridView, alongside gridView and gridVendedores.
            clientesView.RefreshData();
            clientesGridView.RefreshData();
            gridView.RefreshData();
            formasPagamentoView.RefreshData();
            formasGridView.RefreshData();
            gridVendedores.RefreshData();
        }


        #endregion
    }
}
