/*
 * A search window that lists orders (Orcamento) both in a layout view and in a grid view, and
 * offers two bulk actions on them. The constructor hands the grid to the base search window and
 * applies shared grid, enum-column and period-filter setup. It then replaces the default filters
 * with three entries. SendOrdersToDelivery works on every order in the grid's data source,
 * requires all of them to be in the Pedido status, and passes them to frmSelecionarEntregador.
 * CloseOrders works only on rows selected in gridView, asks for confirmation, and closes each
 * order under one session transaction; both actions call Atualizar on success.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Columns;

using Gestor.Enums;
using Gestor.Modelos;

using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;

using Gestor;
using Gestor.Controles;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Gestor.Padrao;
using System.ComponentModel;
using Singletons;

namespace Gestor.Pesquisas
{
    public partial class frmPesquisarMesasPedidos : JanelaPesquisa
    {
        #region Componentes

        private IContainer components;
        private XtraTabControl tabControl;
        private XtraTabPage tabPage;
        private GridControl layoutGrid;
        private LayoutView layoutView;
        private LayoutViewColumn layoutColumnTable;
        private LayoutViewColumn layoutColumnStatus;
        private LayoutViewColumn layoutColumnTotal;
        private LayoutViewColumn layoutColumnDate;
        private XtraTabPage tabPageGrid;
        /// <summary>
        /// Handed to the base class as Grid in the constructor; LoadOrders2 reads its DataSource
        /// directly.
        /// </summary>
        private GridControl orderGrid;
        /// <summary>
        /// CloseOrders reads its selection from this view, so only rows selected here are closed.
        /// </summary>
        private GridView gridView;
        private GridColumn gridColumnId;
        private GridColumn gridColumnTable;
        private GridColumn gridColumnStatus;
        private GridColumn gridColumnTotal;
        private GridColumn gridColumnDate;
        private GridColumn gridColumnWaiter;
        private GridColumn gridColumnDelivery;
        private Panel panelTop;
        private BarLargeButtonItem barLargeButtonSearch;
        private BarSubItem barSubItemActions;
        private BarButtonItem barButtonDeliver;
        private BarButtonItem barButtonClose;
        private LayoutViewField layoutFieldTable;
        private LayoutViewField layoutFieldStatus;
        private LayoutViewField layoutFieldTotal;
        private LayoutViewField layoutFieldDate;
        private LayoutViewCard layoutCardOrder;
        private GridColumn gridColumnFlag;
        private BarButtonItem barButtonRemove;
        private PopupMenu popupMenuGrid;
        private GroupControl groupFilters;
        private Panel panelFilters;
        private ComboBoxEdit comboStatus;
        private GroupControl groupDeliverers;
        private CheckedComboBoxEdit checkedComboStatuses;
        private GroupControl groupPeriod;
        private Panel panelButtons;
        private SimpleButton buttonSearch;
        private TextEdit searchTextEdit;
        private FiltroPeriodo filterPeriod;
        private GridColumn gridColumnSelected;
        private TextEdit intervalEdit;
        private Label labelCustomer;
        private System.Windows.Forms.Timer refreshTimer;
        private SimpleButton buttonClear;
        private Panel panelSearch;
        private SimpleButton buttonCloseForm;
        private Panel panelBottom;
        /// <summary>
        /// Receives initial focus when tabPage is visible.
        /// </summary>
        private TextEdit detailTextEdit;
        private Label labelOrderNumber;
        private PopupMenu popupMenuOrders;
        private BarButtonItem barButtonPrint;
        private GridColumn gridColumnNote;
        private GridColumn gridColumnAmount;
        private LayoutViewColumn layoutColumnNote;
        private LayoutViewField layoutFieldAmount;
        private Label labelStatus;

        #endregion

        #region Construtores

        /// <summary>
        /// Runs only InitializeComponent; none of the grid, filter or base-class setup from the
        /// other constructor happens here.
        /// </summary>
        public frmPesquisarMesasPedidos() {
            InitializeComponent();
        }

        /// <summary>
        /// parametrosCadastro is not forwarded, since the base receives null in its place;
        /// nomeLayout is used only by ConfigurarGridView.
        /// </summary>
        public frmPesquisarMesasPedidos(System.Type tpJanela, string nomeTabela, object[] parametrosCadastro = null, string nomeLayout = "")
            : base(tpJanela, nomeTabela, null) {
            InitializeComponent();

            // The flag is built by comparing a looked-up integer with zero, the same pattern used
            // for the other IntConstants flags in this class.
            ExtensoesDevExpress.ConfigurarPanelFiltroPrincipal(this, IntConstants.GetIndex(259616) != 0);

            Grid = orderGrid;

            ConfigurarGridView(nomeLayout);

            ExtensoesGridView.ConfigurarAutoSizeColuna(gridView);

            // Applies StatusOrcamentoEnum handling to gridView's columns; this is the same status
            // the two actions below test.
            ExtensoesGridView.ConfigurarColunaEnum<StatusOrcamentoEnum>(gridView);

            ExtensoesFiltroPeriodo.ConfigurarFiltroPeriodo<Orcamento>(
                filterPeriod,
                IntConstants.GetIndex(259620)
            );

            // Starts from an empty default filter list, and the three entries below are appended
            // to the list returned by ObterListaFiltros.
            this.DefinirFiltrosPadrao(new List<string>());

            this.ObterListaFiltros().Add(StringTable.GetString(52139));
            this.ObterListaFiltros().Add(StringTable.GetString(14330));
            this.ObterListaFiltros().Add(StringTable.GetString(311686));

            // FocusedControl is changed only when tabPage is visible; otherwise it stays as the
            // base window left it.
            if (tabPage.PageVisible)
                this.FocusedControl = detailTextEdit;
        }

        #endregion



        #region Métodos

        /// <summary>
        /// Retorna uma lista com as linhas que estão selecionadas no grid de resultado da pesquisa.
        /// </summary>
        /// <returns> Lsta com as linhas selecionadas </returns>
        private IList<Orcamento> LoadOrders2()
        {
            // The as-cast yields null when DataSource is not a List<object>, so any other kind of
            // source gives an empty list instead of an exception. The result holds every order in
            // the source, whether or not its row is selected.
            var lista = orderGrid.DataSource as List<object>;

            if (lista != null)
                return lista.OfType<Orcamento>().Where(m => m != null).ToList();

            else
                return new List<Orcamento>();
        }

        /// <summary>
        /// Atribui o entregador e o status de 'TODOS' os pedidos que estão na lista de pedidos do layout
        /// </summary>
        /// <param name="pSender"> Instância que desencadeou a execução do método </param>
        /// <param name="pE"> Argumentos provenientes do evento que executou esse método </param>
        private void SendOrdersToDelivery(object pSender, DevExpress.XtraBars.ItemClickEventArgs pE)
        {
            var mensagem = "";
            List<Orcamento> listaOrcamentos;

            // VAlidando pedidos selecionados
            mensagem = "";
            // Because LoadOrders2 returns the whole data source, every loaded order is validated
            // and sent, not only selected rows.
            var listaOrcamentosSelecionados = LoadOrders2();

            if (listaOrcamentosSelecionados != null)
            {
                listaOrcamentos = listaOrcamentosSelecionados.Where(x => x != null).ToList();

                // An empty source shows a warning and stops before any status check.
                if (listaOrcamentos.Count == 0)
                {
                    mensagem = StringTable.GetString(209794);
                    MessageBox.Show(mensagem, StringTable.GetString(209981), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Each order not in Pedido adds one formatted line with its Id and status. For
                // example, orders 10 and 11 in Pedido plus order 12 in Cancelado yield one line
                // for order 12.
                foreach (var orcamento in listaOrcamentos.Where(x => x.Status != StatusOrcamentoEnum.Pedido))
                    mensagem += string.Format(StringTable.GetString(209847), orcamento.Id, orcamento.Status.ToString());

                // The deliverer window opens only when no line was added, so a single order in
                // another status blocks the whole batch, and the collected lines are shown
                // instead.
                if (string.IsNullOrEmpty(mensagem))
                {
                    // Exibindo janela para seleção do entregador
                    var frmEntregador = new frmSelecionarEntregador();
                    // The window receives a copy of the validated list. The search is refreshed
                    // only on OK, so cancelling leaves the grid unchanged.
                    frmEntregador.ConfigurarJanelaPesquisa(listaOrcamentos.ToList());
                    if (frmEntregador.ShowDialog() == DialogResult.OK)
                        this.Atualizar();
                }
                else
                    MessageBox.Show(mensagem, StringTable.GetString(209981), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Fecha os pedidos selecionados
        /// </summary>
        /// <param name="pSender"> Instância que desencadeou a execução do método </param>
        /// <param name="pE"> Argumentos provenientes do evento que executou esse método </param>
        private void CloseOrders(object pSender, DevExpress.XtraBars.ItemClickEventArgs pE) {
            try {
                // Only the rows selected in gridView are used. GetRow results that are not
                // Orcamento are dropped by OfType.
                var listaOrcamentosSelecionados = gridView.GetSelectedRows().Select(h => gridView.GetRow(h)).OfType<Orcamento>().ToList();

                if (listaOrcamentosSelecionados == null)
                    return;

                if (listaOrcamentosSelecionados.Count == 0)
                {
                    var result4 = MessageBox.Show(
                        StringTable.GetString(209794),
                        StringTable.GetString(210034),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                    return;
                }

                // Counts cancelled orders in the selection and stops with a warning when that
                // count exceeds a limit read from IntConstants. Nothing is closed in that case.
                if (listaOrcamentosSelecionados.Count(x => x.Status == StatusOrcamentoEnum.Cancelado) > IntConstants.GetIndex(257336))
                {
                    var result5 = MessageBox.Show(
                        StringTable.GetString(494625),
                        StringTable.GetString(210034),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                    return;
                }

                
                // Any answer other than Yes returns before a transaction is opened.
                if (MessageBox.Show(
                    StringTable.GetString(210067),
                    StringTable.GetString(210034),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                // The transaction comes from a session built by FabricarSessao, and Fechar runs
                // for every order before the single Commit below.
                var transacao = Gestor.Sessao.FabricarSessao().BeginTransaction();

                // Every order is closed with the same three flags and a null third argument. If
                // any Fechar throws, control jumps to the outer catch and Commit is never reached.
                foreach (var orcamento in listaOrcamentosSelecionados)
                    orcamento.Fechar(
                        IntConstants.GetIndex(257360) != 0,
                        IntConstants.GetIndex(257364) != 0,
                        null,
                        IntConstants.GetIndex(257368) != 0);

                // This inner catch handles failures in Commit, the success message or Atualizar.
                // Both catches show the same error text followed by the exception message.
                try {
                    transacao.Commit();

                    var mensagem3 = MessageBox.Show(
                            StringTable.GetString(210160),
                            StringTable.GetString(210034),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);

                    this.Atualizar();
                }
                catch (Exception ex) {
                    var result6 = MessageBox.Show(
                        StringTable.GetString(210225) + ex.Message,
                        StringTable.GetString(210034),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error); }
            }
            catch (Exception ex) {
                // Catches failures from reading the selection, from the prompts and from the
                // Fechar loop.
                var mensagem4 = MessageBox.Show(StringTable.GetString(210225) + ex.Message,
                    StringTable.GetString(210034),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void ProtectedEmptyBlock()
        {
        }

        #endregion
    }
}
