/*
 * Shows the items of one bank reconciliation in an upper grid and, for whichever item has focus,
 * the entries linked to it in a lower grid, which is reloaded each time that focus moves.
 * Permissions checked in the constructor decide whether edits and new entries are allowed and
 * which buttons show. For a reconciliation in progress or finished, the alter permission replaces
 * the insert one. New entries come from a document dialog for cheques or deposits, from a payables
 * list whose chosen record is copied into an entry, or from the lower grid's new-item row. Marking
 * an item and changing its reconciliation date save that item at once without change tracking.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Gestor.Controllers.Financeiro;
using Gestor.Controllers.Sistema;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Listagens;
using Gestor.Models.Financeiro;
using Serilog;
using SharpBal.Dominio;
using SharpBal.Utils;
using Gestor.Views.Core;
using SharpBal.Data;
using DevExpress.Mvvm.Native;
using System.Windows.Forms.VisualStyles;
using System.Drawing.Imaging;
using SharpBal.Utils.Constantes;

namespace Gestor.Views.Financeiro
{
    public partial class frmConciliacaoBancoDados : JanelaSemDados
    {
        /// <summary>
        /// Created in the constructor and shared by every save on this form, for items as well as
        /// entries.
        /// </summary>
        private readonly FinanceiroController _Controller;
        /// <summary>
        /// The reconciliation being worked on; its Itens list becomes the upper grid's data source
        /// when the form loads.
        /// </summary>
        private readonly Gestor.Models.Financeiro.ConciliacaoBanco _Conciliacao;
        /// <summary>
        /// Gates the date-cell save and the two lower-grid handlers that open entries; it holds
        /// either the insert or the alter permission, depending on the reconciliation's situation.
        /// </summary>
        private readonly bool _Inclusao;

        private System.ComponentModel.IContainer components;
        internal System.ComponentModel.ComponentResourceManager resources;
        private System.Windows.Forms.Panel pnlDados;
        private DevExpress.XtraGrid.GridControl grdDados;
        private DevExpress.XtraGrid.Views.Grid.GridView grvDados;
        private DevExpress.XtraGrid.Columns.GridColumn grvcData;
        private DevExpress.XtraGrid.Columns.GridColumn grvcHistorico;
        private DevExpress.XtraGrid.Columns.GridColumn grvcDataConciliacao;
        private DevExpress.XtraGrid.Columns.GridColumn grvcDebito;
        private DevExpress.XtraGrid.Columns.GridColumn grvcCredito;
        private System.Windows.Forms.Panel pnlBotoes;
        private DevExpress.XtraEditors.SimpleButton btnConfirmar;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private System.Windows.Forms.Panel pnlLancamento;
        private DevExpress.XtraGrid.GridControl grdLancamento;
        private DevExpress.XtraGrid.Views.Grid.GridView grvLancamento;
        private DevExpress.XtraGrid.Columns.GridColumn grvcLancData;
        private DevExpress.XtraGrid.Columns.GridColumn grvcLancValor;
        private DevExpress.XtraGrid.Columns.GridColumn grvcLancHistorico;
        private DevExpress.XtraEditors.SimpleButton btnMarcarTodos;
        private DevExpress.XtraBars.PopupMenu mnuDados;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton btnDesmarcarTodos;
        private DevExpress.XtraBars.PopupMenu mnuLancamento;
        private DevExpress.XtraGrid.Columns.GridColumn grvcSituacao;
        private DevExpress.XtraGrid.Columns.GridColumn grvcLancTipoDoc;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repValor;
        private DevExpress.XtraBars.BarButtonItem bbiNovoCheque;
        private DevExpress.XtraBars.BarButtonItem bbiNovoDeposito;
        private DevExpress.XtraBars.BarButtonItem bbiNovoLancPagar;
        private DevExpress.XtraBars.BarButtonItem bbiNovoLancReceber;
        private DevExpress.XtraEditors.SimpleButton btnNovoCheque;
        private DevExpress.XtraEditors.SimpleButton btnNovoLancPagar;
        private DevExpress.Utils.SvgImageCollection svgImagens;
        private DevExpress.XtraBars.PopupMenu mnuNovo;
        private DevExpress.XtraBars.BarButtonItem bbiMarcar;
        private DevExpress.XtraBars.BarButtonItem bbiDesmarcar;

        /// <summary>
        /// Fills the permission flag from the insert permission before InitializeComponent, so it
        /// is already set when the grids are built.
        /// </summary>
        public frmConciliacaoBancoDados(ConciliacaoBanco conciliacao)
        {
            _Controller = new FinanceiroController();
            _Inclusao = Seguranca.Permite((int)Enums.Acesso.TelaConcBancariaDadosInsere);
            InitializeComponent();
            _Conciliacao = conciliacao;

            // Only reconciliations in progress or finished get the per-button permission checks;
            // in any other situation the buttons and the date column keep their designer settings.
            if (conciliacao.Situacao == SituacaoConciliacaoBancoEnum.EmAndamento || conciliacao.Situacao == SituacaoConciliacaoBancoEnum.Finalizada)
            {
                // This replaces the insert check: a reconciliation in progress or finished can be
                // edited only with the alter permission.
                _Inclusao = Seguranca.Permite((int)Enums.Acesso.TelaConcBancariaDadosAltera);

                btnDesmarcarTodos.Visible = Seguranca.Permite((int)Enums.Acesso.TelaConcBancariaDadosDesmarcaTodos);
                btnMarcarTodos.Visible = Seguranca.Permite((int)Enums.Acesso.TelaConcBancariaDadosMarcarTodos);
                btnNovoCheque.Visible = Seguranca.Permite((int)Enums.Acesso.TelaConcBancariaDadosCheque);
                btnNovoLancPagar.Visible = Seguranca.Permite((int)Enums.Acesso.TelaConcBancariaDadosCriaPagar);
                // The reconciliation date cell can be edited only with this permission, and the
                // saving handler further down also needs the permission flag.
                grvcDataConciliacao.OptionsColumn.AllowEdit = Seguranca.Permite((int)Enums.Acesso.TelaConcBancariaDadosIdConciliacao);
            }
            // Gives the lower grid the controller and a callback that calls SalvarConciliacaoItem;
            // it must come after the controller is created, because the lambda uses it.
            grdLancamento.BindingSource(_Controller, () => _Controller.SalvarConciliacaoItem());
        }

        /// <summary>
        /// Keeps the lower grid in step with the focused item: it loads that item's entries through
        /// CarregarLancamentos, or clears the grid when no item row has focus, so stale entries
        /// never stay on screen.
        /// </summary>
        private void GetDadosConciliados()
        {
            var item = grvDados.GetFocusedRow() as ConciliacaoBancoItem;
            if (item != null)
            {
                grdLancamento.Executar(() => CarregarLancamentos(item), "");
            }
            else
            {
                grdLancamento.DataSource = null;
            }
        }

        private void grvDados_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GetDadosConciliados();
        }

        private void grvDados_RowUpdated(object sender, EventArgs e)
        {

        }

        private void grvDados_MouseUp(object sender, MouseEventArgs e)
        {
            // e.Location is relative to the grid, so it is converted to screen coordinates before
            // the popup is placed at the cursor.
            mnuDados.ShowPopup(grdDados.PointToScreen(e.Location));
        }

        private void frmConciliacaoBancoDados_Load(object sender, EventArgs e)
        {
            // Binding happens on Load rather than in the constructor, so the form's controls are
            // fully created first.
            grdDados.DataSource = _Conciliacao.Itens;
        }

        private void grvLancamento_MouseUp(object sender, MouseEventArgs e)
        {
            mnuLancamento.ShowPopup(grdLancamento.PointToScreen(e.Location));
        }

        private void btnNovoCheque_Click(object sender, ItemClickEventArgs e)
        {
            novoLancamento(ConciliacaoBancoTipoDocEnum.ChequeSaida);
        }

        /// <summary>
        /// Sets the focused item to Conciliado when the argument is true and to Normal otherwise,
        /// saves it at once without change tracking, and redraws the upper grid so the new
        /// situation appears.
        /// </summary>
        private void MarcarSituacao(bool conciliado)
        {
            var item = grvDados.GetFocusedRow() as ConciliacaoBancoItem;
            if (item != null)
            {
                item.SetSituacao(conciliado ? SituacaoConciliacaoBancoItemEnum.Conciliado : SituacaoConciliacaoBancoItemEnum.Normal);
                _Controller.Salvar(item, informarChangeTracking: false);
                grdDados.RefreshDataSource();
            }
        }

        /// <summary>
        /// Shared exit for the routes that create or edit an entry; a null entry, such as a failed
        /// cast from the grid, opens nothing.
        /// </summary>
        private void NovoLancamento(ConciliacaoBancoItemLancamento lanc)
        {
            if (lanc != null)
            {
                this.Executar(() => AbrirLancamento(lanc), "");
            }
        }

        private void grvLancamento_RowUpdated(object sender, EventArgs e)
        {
            // The entry and the item are read from the focused rows, not from the event, so the
            // edited row is taken to be the focused one.
            var Lanc = (grvLancamento.GetFocusedRow() as ConciliacaoBancoItemLancamento);
            var Item = (grvDados.GetFocusedRow() as ConciliacaoBancoItem);

            if (_Inclusao)
            {
                if (Lanc != null && Item != null)
                {
                    NovoLancamento(Lanc);
                }
            }
        }

        private void grvLancamento_FocusedRowChanged(object sender, EventArgs e)
        {
            if (_Inclusao)
            {
                var Item = (grvDados.GetFocusedRow() as ConciliacaoBancoItem);

                // Reacts only when focus lands on the grid's new-item row and an item is focused,
                // so that moving between existing entries opens nothing.
                if (Item != null && grvLancamento.FocusedRowHandle == GridControl.NewItemRowHandle)
                {
                    NovoLancamento(grvLancamento.GetFocusedRow() as ConciliacaoBancoItemLancamento);
                }
            }
        }

        private void grvDados_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (_Inclusao)
            {
                // Only edits to the reconciliation date column are saved straight away, without
                // change tracking.
                if (e.Column == grvcDataConciliacao)
                {
                    // Reads the row from e.RowHandle rather than from focus, so the row that was
                    // edited is the one saved.
                    var item = grvDados.GetRow(e.RowHandle) as ConciliacaoBancoItem;
                    if (item != null)
                    {
                        _Controller.Salvar(item, informarChangeTracking: false);
                    }
                }
            }
        }

        /// <summary>
        /// Lowercase counterpart of NovoLancamento: this one builds and saves the entry itself from
        /// the document dialog, rather than opening an existing entry.
        /// </summary>
        private void novoLancamento(ConciliacaoBancoTipoDocEnum tipoDoc)
        {
            var item = grvDados.GetFocusedRow() as ConciliacaoBancoItem;
            if (item != null)
            {
                var frm = new frmConciliacaoBancoLanc(true);
                try
                {
                    // The dialog is prefilled with the item's Debito as a positive amount: a debit
                    // of -150 shows as 150, and a debit of 80 stays 80.
                    var valorDocual = item.Debito;
                    if (valorDocual < 0)
                    {
                        valorDocual = valorDocual * -1;
                    }
                    frm.txtValorDoc.Valor = valorDocual;
                    frm.TipoDocSelecionado = tipoDoc;

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The new entry links the focused item with the layout, reconciliation and
                        // current account chosen in the dialog; only a confirmed dialog gets this
                        // far.
                        var lanc = new ConciliacaoBancoItemLancamento();

                        lanc.SetConciliacaoBancoItem(item.Id);
                        lanc.SetConciliacaoBancoLayout(frm.Layout.Id);
                        lanc.SetConciliacaoBanco(frm.Conciliacao.Id);
                        lanc.SetContaCorrente(frm.Conciliacao.Banco.ContaCorrente.Id);
                        lanc.SetTipoDoc(tipoDoc);

                        // This save uses change tracking, unlike the saves of items on this form;
                        // the lower grid is then reloaded so the new entry appears.
                        _Controller.Salvar(lanc, informarChangeTracking: true);

                        GetDadosConciliados();
                    }

                }
                finally
                {
                    // The dialog is disposed in finally, so it is released even when building or
                    // saving the entry throws.
                    if (frm != null)
                    {
                        frm.Dispose();
                    }
                }
            }
        }

        private void btnNovoDeposito_Click(object sender, ItemClickEventArgs e)
        {
            novoLancamento(ConciliacaoBancoTipoDocEnum.Deposito);
        }

        private void btnNovoLancPagar_Click(object sender, ItemClickEventArgs e)
        {
            var item = grvDados.GetFocusedRow() as ConciliacaoBancoItem;
            if (item != null)
            {
                // The list is opened on the Pagar type in PagarESepara mode; only a confirmed
                // choice that really is a Pagar record leads to an entry.
                var frm = new frmListaPagarReceber(typeof(Pagar));
                try
                {
                    frm.SetLista(TipoListaEnum.PagarESepara);

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (frm.Registro != null)
                        {

                            if (frm.Registro is Pagar pagar)
                            {
                                // Copies the payable's date, value, person, account plan, current
                                // account, history and id into a new entry of type ChequeSaida
                                // linked to the focused item.
                                var lanc = new ConciliacaoBancoItemLancamento();

                                lanc.SetConciliacaoBancoItem(item.Id);
                                lanc.SetData(pagar.Data);
                                lanc.SetValor(pagar.Valor);
                                lanc.SetTipoDoc(ConciliacaoBancoTipoDocEnum.ChequeSaida);
                                lanc.SetPessoa(pagar.Pessoa);
                                lanc.SetPlanoConta(pagar.PlanoConta.Id);
                                lanc.SetContaCorrente(pagar.ContaCorrente.Id);

                                lanc.SetIdPagarReceber(pagar.Id);

                                lanc.SetHistorico(pagar.Historico);

                                // Unlike the document route, the entry is not saved here; it is
                                // passed to NovoLancamento, and the lower grid is reloaded
                                // afterwards.
                                NovoLancamento(lanc);
                                GetDadosConciliados();
                            }
                        }
                    }
                }
                finally
                {
                    // The list form is disposed even when the user cancels or building the entry
                    // throws.
                    if (frm != null)
                    {
                        frm.Dispose();
                    }
                }
            }
        }
    }
}
