/*
 * Manages contract records in a data window that has tabs for items, invoices and observations,
 * plus toolbar buttons that move a contract from Novo to Ativo or cancel it. The form makes all of
 * its own data calls through one ContratoController, and it reads the record being edited from
 * RegistroAtual<Contrato>() in the JanelaDados base. A tab's grid or memo is filled only while
 * that tab is selected, and it is refilled when the selected tab or the current record changes.
 * Handlers that need a persisted contract first save any record whose Id is still 0, then call the
 * controller, then refresh the visible tab and the toolbar. AtualizarNavegador shows or hides the
 * Gerar and Cancelar toolbar buttons according to Situacao.
 */
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraVerticalGrid;
using Gestor.Classes;
using Gestor.Controllers.Servico;
using Gestor.Controles;
using Gestor.Enums.Situacao;
using Gestor.Models.Servico;
using Gestor.Models.Sistema;
using Gestor.Views.Core;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Views.Servico {
    /// <summary>
    /// Janela de cadastro de contratos
    /// </summary> 
    public partial class frmContrato : JanelaDados {
        #region Controles
        private IContainer components;
        private DataLayoutControl dataLayoutControl1;
        private LayoutControlGroup Root;
        private DateEdit dateEdit1;
        private DateEdit dateEdit2;
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private TextEdit textEdit3;
        private LayoutControlGroup layoutControlGroupDados;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private TabbedControlGroup NovoContrato;
        private LayoutControlGroup layoutControlGroupFatura;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroupItens;
        private GridControl gridControlItensNovoContrato;
        private GridView gridViewItens;
        private LayoutControlItem layoutControlItem9;
        private MemoEdit memoEditObservacao;
        private LayoutControlGroup layoutControlGroup2;
        private Panel panel1;
        private SimpleButton simpleButton1;
        private LayoutControlItem layoutControlItem10;
        private EmptySpaceItem emptySpaceItem1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private Label label1;
        private Label label2;
        private GridControl gridControlFaturaNovoContrato;
        private GridView gridViewFatura;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private LayoutControlItem layoutControlItem13;
        private SimpleButton simpleButton2;
        private LayoutControlItem layoutControlItem14;
        private EmptySpaceItem emptySpaceItem2;
        private SimpleButton simpleButton3;
        private LayoutControlItem layoutControlItem15;
        private EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarLargeButtonItem bbiGerarContrato;
        private DevExpress.XtraBars.BarLargeButtonItem bbiCancelarContrato;
        private GridLookUpEdit ComboBoxEditAtendenteNovoContrato;
        private GridView gridLookUpEditAtendenteView;
        private GridLookUpEdit ComboBoxEditClienteNovoContrato;
        private GridView gridLookUpEditClienteView;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private LayoutControlGroup layoutControlGroupObservacao;
        private SearchLookUpEdit cdeInfoAdicional;
        private GridView searchLookUpEditInfoAdicionalView;
        private GridColumn gridColumn16;
        private VGridControl verticalGridControl1;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private GridColumn gridColumn17;
        private GridColumn gridColumnStatusCor;
        #endregion

        #region Constructor
        /// <summary>
        /// Field initializers run before this constructor body, so _contratoController and
        /// ConfiguracaoStatusGrid are already assigned when they are handed to the lookup and grid
        /// extensions below.
        /// </summary>
        public frmContrato() {
            InitializeComponent();

            // The attendant and client lookups get their own filters, and the additional-info
            // search lookup is bound to the InfoAdicionalContrato lookup list.
            ComboBoxEditAtendenteNovoContrato.AsFiltroFuncionario();
            ComboBoxEditClienteNovoContrato.AsFiltroCliente();
            cdeInfoAdicional.AsLookup<InfoAdicional>(Lookup.InfoAdicionalContrato);

            // Both grids share the form's controller and get a callback that applies the
            // overdue-payment configuration to their own view. Both callbacks use the same
            // ConfiguracaoStatusGrid array.
            gridControlItensNovoContrato.AsGridController(_contratoController, () => gridViewItens.AplicarPagamentoAtrasadoConfigGrid(ConfiguracaoStatusGrid));
            gridControlFaturaNovoContrato.AsGridController(_contratoController, () => gridViewFatura.AplicarPagamentoAtrasadoConfigGrid(ConfiguracaoStatusGrid));

            // Only the invoice view gets the colored status column, and it is driven by the same
            // status configuration array.
            gridViewFatura.ColunaStatusGrid(gridColumnStatusCor, ConfiguracaoStatusGrid);
        }
        #endregion

        #region Controllers
        /// <summary>
        /// There is one controller per form instance, and every handler and fill method in this
        /// form goes through it.
        /// </summary>
        private readonly ContratoController _contratoController = new ContratoController();
        #endregion

        #region Configuração das Grids
        /// <summary>
        /// The receivable/payable status configuration from ConfigGrid is kept in a field so the
        /// constructor can pass the same array to both grid callbacks and to the status column.
        /// </summary>
        private readonly ConfiguracaoStatusGrid[] ConfiguracaoStatusGrid = ConfigGrid.ConfiguracaoReceberPagar;
        #endregion

        #region Eventos dos Botões
        #region btnGerarFatura

        /// <summary>
        /// Generates invoices for the current contract. A record with Id 0 is saved before the
        /// dialog opens. Invoices are inserted only when the dialog returns Yes, and then the
        /// visible tab is refilled. With no current record, nothing happens.
        /// </summary>
        private void btnGeraNota_Click(object sender, EventArgs e) {
            var registroAtual = RegistroAtual<Contrato>();

            if (registroAtual != null) {
                try {

                    if (registroAtual.Id == 0)
                        _contratoController.Save(registroAtual);

                    // The dialog is disposed when the handler leaves this scope, after its
                    // ListaFaturas has been read inside the wait wrapper.
                    using var form = new frmGerarFatura();

                    if (form.ShowDialog() == DialogResult.Yes) {
                        ExecutarComAguarde(() => {
                            // Insertion and the refill run together under ExecutarComAguarde, so
                            // the grid is reloaded right after the new invoices are stored.
                            _contratoController.InserirFaturaContrato(registroAtual, form.ListaFaturas);
                            Preencher();
                        }, "");
                    }
                } catch (Exception ex) {
                    TratarException(ex);
                }
            }
        }
        #endregion

        #region btnDetalheFatura
        /// <summary>
        /// Works like btnGeraNota_Click, with three differences: it runs without the wait wrapper,
        /// it refills only the invoice grid, and after a Yes result it checks Id again. If Id is
        /// still 0 at that point, it calls the three-argument Save overload before inserting.
        /// </summary>
        private void btnDetalheFatura_Click(object sender, EventArgs e) {
            try {
                Contrato registroAtual = RegistroAtual<Contrato>();
                if (registroAtual != null) {
                    switch (registroAtual.Id) {
                        case 0:
                            _contratoController.Save(registroAtual);
                            break;
                    }

                    using var form = new frmGerarFatura();

                    if (form.ShowDialog() == DialogResult.Yes) {
                        if (registroAtual.Id == 0)
                            _contratoController.Save(registroAtual, null, false);

                        _contratoController.InserirFaturaContrato(registroAtual, form.ListaFaturas);
                        PreencherFatura();
                    }
                }
            } catch (Exception ex) {
                TratarException(ex);
            }
        }
        #endregion

        #region btnCancelarContrato
        /// <summary>
        /// Cancels a contract from a form button. The record must have an Id because the contract
        /// is reloaded from the controller by that Id. ContratoSituacao is then applied to the
        /// reloaded copy, which is saved. Toolbar visibility and the visible tab are refreshed
        /// afterwards.
        /// </summary>
        private void btnCancelaContrato_Click(Object sender, EventArgs e) {
            try {
                Contrato registroAtual = RegistroAtual<Contrato>();
                if (registroAtual != null) {
                    if (registroAtual.Id == 0)
                        _contratoController.Save(registroAtual);

                    ExecutarComAguarde(() => {
                        // Reading by Id means the situation change works on the stored contract
                        // rather than on the edited in-memory record.
                        Contrato contrato = _contratoController.Get<Contrato>(registroAtual.Id);
                        _contratoController.ContratoSituacao(contrato);
                        _contratoController.Save(contrato);

                        AtualizarNavegador();
                        Preencher();
                    }, "");
                }
            } catch (Exception ex) {
                TratarException(ex);
            }
        }
        #endregion

        #region bbiGerarContrato
        /// <summary>
        /// Activates a contract after an OK/Cancel confirmation. Situacao is set to Ativo on the
        /// in-memory record before saving. AtualizarNavegador then hides Gerar and shows Cancelar.
        /// </summary>
        private void bbiGerarContrato_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Contrato registroAtual = RegistroAtual<Contrato>();
            if (registroAtual != null) {
                try {
                    if (XtraMessageBox.Show("Deseja gerar o contrato?", "Gerar contrato", MessageBoxButtons.OKCancel) == DialogResult.OK) {
                        ExecutarComAguarde(() => {
                            registroAtual.Situacao = SituacaoContratoEnum.Ativo;
                            _contratoController.Save(registroAtual);
                            AtualizarNavegador();
                        }, "");
                    }
                } catch (Exception ex) {
                    // If an exception reaches this catch, the record is set back to Novo so the
                    // in-memory state and the toolbar buttons still describe a new contract.
                    registroAtual.Situacao = SituacaoContratoEnum.Novo;
                    TratarException(ex);
                }
            }
        }
        #endregion

        #region bbiCancelarContrato
        /// <summary>
        /// Toolbar cancel: after confirmation, ContratoSituacao is applied to the in-memory current
        /// record and the toolbar is refreshed.
        /// </summary>
        private void bbiCancelarContrato_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Contrato registroAtual = RegistroAtual<Contrato>();
            if (registroAtual != null) {
                try {
                    if (XtraMessageBox.Show("Deseja cancelar o contrato?", "Cancelar contrato", MessageBoxButtons.OKCancel) == DialogResult.OK) {
                        ExecutarComAguarde(() => {
                            _contratoController.ContratoSituacao(registroAtual);
                            AtualizarNavegador();
                        }, "");
                    }
                } catch (Exception ex) {
                    // Errors from this handler are written only to the Serilog log and are not
                    // passed to TratarException.
                    Log.Error("Erro ao cancelar o contrato: {Mensagem}", ex.Message);
                }
            }
        }
        #endregion
        #endregion

        #region Eventos da Tela
        #region NovoContrato_SelectedPageChanged
        /// <summary>
        /// The event overload forwards to the parameterless version, so record changes and
        /// Preencher can reuse the same tab-refresh logic.
        /// </summary>
        private void NovoContrato_SelectedPageChanged(Object sender, LayoutTabPageChangedEventArgs e) => NovoContrato_SelectedPageChanged();

        /// <summary>
        /// Only the selected tab is reloaded: items, invoices or observation. Any other selected
        /// page leaves the controls unchanged.
        /// </summary>
        private void NovoContrato_SelectedPageChanged() {
            if (NovoContrato.SelectedTabPage == layoutControlGroupItens)
                PreencherItens();
            else if (NovoContrato.SelectedTabPage == layoutControlGroupFatura)
                PreencherFatura();
            else if (NovoContrato.SelectedTabPage == layoutControlGroupObservacao)
                PreencherObservacao();
        }
        #endregion

        #region RegistroAtual_Changed
        /// <summary>
        /// When the record changes, the visible tab's contents and the Gerar/Cancelar buttons are
        /// brought in line with the new record.
        /// </summary>
        private void RegistroAtual_Changed(object sender, EventArgs e) {
            NovoContrato_SelectedPageChanged();
            AtualizarNavegador();
        }
        #endregion

        #region frmContrato_KeyDown
        private void frmContrato_KeyDown(object sender, KeyEventArgs e) {
        }
        #endregion

        #region gridViewFatura_DoubleClick
        /// <summary>
        /// Opens the focused invoice for editing and reloads the invoice grid if saved. The dialog
        /// is opened only when InvokeRequired is false, a focused invoice and a current record
        /// exist, and the contract is Ativo.
        /// </summary>
        private void gridViewFatura_DoubleClick(Object sender, EventArgs e) {
            var contratoFatura = gridViewFatura.GetFocusedRow() as ContratoFatura;
            var registroAtual = RegistroAtual<Contrato>();

            if (!InvokeRequired) {
                if (contratoFatura != null && registroAtual != null) {
                    if (registroAtual.Situacao == SituacaoContratoEnum.Ativo) {
                        ExecutarComAguarde(() => {
                            using var form = new frmGerarFatura(contratoFatura);
                            if (form.ShowDialog() == DialogResult.Yes)
                                PreencherFatura();
                        }, "");
                    }
                }
            }
        }
        #endregion

        #region AtualizarNavegador
        /// <summary>
        /// The base navigator update runs first, and then the two contract buttons are set. For
        /// example, Situacao Novo shows Gerar and hides Cancelar, and Ativo does the reverse. With
        /// no record, or any other Situacao, both buttons are hidden.
        /// </summary>
        public override void AtualizarNavegador() {
            base.AtualizarNavegador();
            Contrato registroAtual = RegistroAtual<Contrato>();
            bbiGerarContrato.Visibility = registroAtual != null && registroAtual.Situacao == SituacaoContratoEnum.Novo ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            bbiCancelarContrato.Visibility = registroAtual != null && registroAtual.Situacao == SituacaoContratoEnum.Ativo ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
        }
        #endregion

        #region Preencher
        #region PreencherItens
        private void PreencherItens() {
            Contrato contratoViewModel = RegistroAtual<Contrato>();
            // Items are queried with a parameterized filter on contrato_id. With no current
            // record, Id 0 is sent, so the grid is filled from a query for contract 0.
            gridControlItensNovoContrato.DataSource = _contratoController.GetAll<ContratoItem>("contrato_id = @Id", new { Id = contratoViewModel == null ? 0 : contratoViewModel.Id });
        }
        #endregion

        #region PreencherFatura
        private void PreencherFatura() {
            Contrato contratoViewModel = RegistroAtual<Contrato>();
            // With no current record, the default value of the Id type is passed to ListaFaturas.
            gridControlFaturaNovoContrato.DataSource = _contratoController.ListaFaturas(contratoViewModel == null ? default : contratoViewModel.Id);
        }
        #endregion
        #endregion

        #region Incluir
        /// <summary>
        /// After the base inclusion, both grids are emptied so that a new record does not show rows
        /// from the previously displayed contract.
        /// </summary>
        public override void Incluir() {
            base.Incluir();
            gridControlItensNovoContrato.DataSource = null;
            gridControlFaturaNovoContrato.DataSource = null;
        }
        #endregion
        #endregion

        #region Preencher
        /// <summary>
        /// Recarrega a aba visível do contrato atual.
        /// </summary>
        private void Preencher() {
            NovoContrato_SelectedPageChanged();
        }

        private void PreencherObservacao() {
            // The null-conditional operator sets the memo to null when there is no current record.
            memoEditObservacao.EditValue = RegistroAtual<Contrato>()?.Observacao;
        }
        #endregion
    }
}
