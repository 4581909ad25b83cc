/*
 * Looks up orders (Orcamento) and lets the user open one. It also reacts to keys, tab changes,
 * toolbar clicks and timer events. CarregarRegistros builds an NHibernate criteria query from four
 * inputs: the search text, the search mode in comboStatus, the checked status items and the period
 * in filterPeriod. InicializarDados and most handlers reload the list through InicializarColunas,
 * LoadOrders and RefreshView. Enter on the list opens a frmPedido, either for the focused order
 * or, when none is focused, one built from detailTextEdit's text, and then reloads. Every method
 * logs any exception with its local values through ExceptionLogger and rethrows it.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using Gestor.Enums;
using Gestor.Interfaces;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using Singletons;
using System;
using System.Windows.Forms;

namespace Gestor.Pesquisas {
    public partial class frmPesquisarMesasPedidos : JanelaPesquisa {
        /// <summary>
        /// Opens a new session and registers it with Config.SetSession before building the query.
        /// The text filter, the status filter and the date filter are added as separate criteria,
        /// so NHibernate combines them with AND.
        /// </summary>
        public override System.Collections.IList CarregarRegistros() {
            ICriteria criteria = default;
            int busca = default;
            Disjunction statusFiltro = default;
            try {
                ISession session = InternalHolder010.OpenSession();
                Config.SetSession(session);
                criteria = session.CreateCriteria<Orcamento>();
                if (!string.IsNullOrEmpty(searchTextEdit.Text)) {
                    busca = 0;
                    // TryParse leaves busca at 0 when the text is not a number. So in "CODIGO"
                    // mode, typing "abc" searches for Id = 0.
                    int.TryParse(searchTextEdit.Text, out busca);
                    if (comboStatus.Text == "CODIGO") {
                        criteria.Add(Restrictions.Eq("Id", busca));
                    } else if (comboStatus.Text == "CodigoBarras") {
                        // The barcode is compared as the raw text with exact equality and is not
                        // parsed.
                        criteria.Add(Restrictions.Eq("CodigoBarras", searchTextEdit.Text));
                    } else if (comboStatus.Text == "CONTROLE MESA") {
                        // The inner join drops orders that have no MesaPedido, even when their Observacoes
                        // would match the text.
                        criteria.CreateAlias("MesaPedido", "MesaPedido", JoinType.InnerJoin);
                        // MatchMode.Anywhere wraps the text in wildcards on both sides, so "12"
                        // matches a ControleId or Observacoes of "A12B".
                        criteria.Add(Restrictions.Or(Restrictions.Like("MesaPedido.ControleId", searchTextEdit.Text, MatchMode.Anywhere), Restrictions.Like("Observacoes", searchTextEdit.Text, MatchMode.Anywhere)));
                    }
                }
                // The status filter is only added when at least one item is checked. The checked
                // statuses are ORed together, so checking items 0 and 2 lists orders that are
                // Aberto or FATURAR.
                if (checkedComboStatuses.Properties.Items.GetCheckedValues().Count > 0) {
                    statusFiltro = Restrictions.Disjunction();
                    // Items are read by position: 0 maps to Aberto, 1 to RESERVADO and 2 to
                    // FATURAR. The list must therefore hold at least three items.
                    if (checkedComboStatuses.Properties.Items[0].CheckState == CheckState.Checked) {
                        statusFiltro.Add(Restrictions.Eq("Status", StatusOrcamentoEnum.Aberto));
                    }
                    if (checkedComboStatuses.Properties.Items[1].CheckState == CheckState.Checked) {
                        statusFiltro.Add(Restrictions.Eq("Status", StatusOrcamentoEnum.RESERVADO));
                    }
                    if (checkedComboStatuses.Properties.Items[2].CheckState == CheckState.Checked) {
                        statusFiltro.Add(Restrictions.Eq("Status", StatusOrcamentoEnum.FATURAR));
                    }
                    criteria.Add(statusFiltro);
                }
                // Between includes both ends, and the period applies on every search, including a
                // lookup by code or barcode.
                criteria.Add(Restrictions.Between("DataEmissao", filterPeriod.DataInicial, filterPeriod.DataFinal));
                return criteria.List();
            } catch (Exception ex) {
                // The partly built criteria, the parsed number and the status disjunction are
                // logged together. The bare throw keeps the original stack trace.
                ExceptionLogger.LogExecuteException(ex, this, criteria, busca, statusFiltro);
                throw;
            }
        }
        /// <summary>
        /// Sets up the columns before loading, and the keyboard handlers call it to reload the
        /// list.
        /// </summary>
        public override void InicializarDados() {
            try {
                InicializarColunas(this);
                LoadOrders();
            } catch (Exception ex) {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }
        private void HandleNoopLoad(object sender, EventArgs e) {
            try {
            } catch (Exception ex) {
                ExceptionLogger.LogExecuteException(ex, this, sender, e);
                throw;
            }
        }
        private void HandleKeyDownShortcuts(object sender, KeyEventArgs e) {
            int indice = default;
            try {
                if (e.KeyCode == Keys.Return) {
                    // Enter only moves focus to the next control and does not run a search.
                    NScreen.SelectNextControl(this, null);
                    return;
                }
                if (e.KeyCode == Keys.Down) {
                    // Down cycles the search mode and wraps around. With three modes, index 2 goes
                    // back to 0 and index 0 goes to 1. After any change, the list is reloaded with
                    // the new mode.
                    if (comboStatus.SelectedIndex + 1 > comboStatus.Properties.Items.Count - 1) {
                        comboStatus.SelectedIndex = 0;
                    } else {
                        DevExpress.XtraEditors.ComboBoxEdit combo = comboStatus;
                        indice = combo.SelectedIndex;
                        combo.SelectedIndex = indice + 1;
                    }
                    InicializarDados();
                    return;
                }
                if (e.KeyCode == Keys.Up) {
                    // Up sends focus back to the search box.
                    searchTextEdit.Focus();
                    return;
                }
                // Focus moves to the grid only when the search box's value passes validation.
                if (e.KeyCode == Keys.Right && searchTextEdit.DoValidate()) {
                    bool focado = Grid.Focus();
                }
            } catch (Exception ex) {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, indice);
                throw;
            }
        }
        private void HandleKeyDownRefresh(object sender, KeyEventArgs e) {
            try {
                // Escape reloads the data with the current filters.
                if (e.KeyCode == Keys.Escape) {
                    InicializarDados();
                }
            } catch (Exception ex) {
                ExceptionLogger.LogExecuteException(ex, this, sender, e);
                throw;
            }
        }
        private void HandleTabChanged(object sender, EventArgs e) {
            try {
                // Only selecting the page tabPage triggers a refresh; switching to other pages
                // does nothing.
                if (tabControl.SelectedTabPage == tabPage) {
                    RefreshView();
                    LoadOrders();
                }
            } catch (Exception ex) {
                ExceptionLogger.LogExecuteException(ex, this, sender, e);
                throw;
            }
        }
        private void HandleBeforeShow(object sender, EventArgs e) {
            try {
                ConfigureRefreshTimer();
            } catch (Exception ex) {
                ExceptionLogger.LogExecuteException(ex, this, sender, e);
                throw;
            }
        }
        private void HandleConfigCheck(object sender, EventArgs e) {
            try {
                // Refreshes only when AppInfo.Configuracao converts to false. HandleOpenOrderKey
                // does the opposite and refreshes when it is true.
                if (!Convert.ToBoolean(AppInfo.Configuracao)) {
                    RefreshView();
                }
            } catch (Exception ex) {
                ExceptionLogger.LogExecuteException(ex, this, sender, e);
                throw;
            }
        }
        private void HandleRefreshData(object sender, EventArgs e) {
            try {
                LoadOrders();
            } catch (Exception ex) {
                ExceptionLogger.LogExecuteException(ex, this, sender, e);
                throw;
            }
        }
        private void HandleNoopBarItemClick(object sender, ItemClickEventArgs e) {
            try {
            } catch (Exception ex) {
                ExceptionLogger.LogExecuteException(ex, this, sender, e);
                throw;
            }
        }
        private void HandleNoopShown(object sender, EventArgs e) {
            try {
            } catch (Exception ex) {
                ExceptionLogger.LogExecuteException(ex, this, sender, e);
                throw;
            }
        }
        private void HandleNoopResize(object sender, EventArgs e) {
            try {
            } catch (Exception ex) {
                ExceptionLogger.LogExecuteException(ex, this, sender, e);
                throw;
            }
        }
        protected override void OnAbrirRegistro() {
            try {
                // 30 != 0 is always true, so opening a record always enables refreshTimer.
                refreshTimer.Enabled = 30 != 0;
            } catch (Exception ex) {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }
        protected override void OnFecharRegistro() {
            try {
                // 62 != 0 is also always true, so closing a record enables the timer as well.
                refreshTimer.Enabled = 62 != 0;
            } catch (Exception ex) {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }
        private void HandleNoopMouseDown(object sender, MouseEventArgs e) {
            try {
            } catch (Exception ex) {
                ExceptionLogger.LogExecuteException(ex, this, sender, e);
                throw;
            }
        }
        private void HandleSearchBarItemClick(object sender, ItemClickEventArgs e) {
            try {
                ResetarTimerDoPesquisar(this);
                // The search is reset and reloaded only when the search text is empty.
                // AtualizarTela runs in either case.
                if (NControls.GetStringValue(searchTextEdit.Text) == "") {
                    RefreshView();
                    LoadOrders();
                }
                AtualizarTela(this);
            } catch (Exception ex) {
                ExceptionLogger.LogExecuteException(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// On Enter, the focused order is opened if there is one; otherwise a new order is started
        /// from detailTextEdit's text. Each path disposes its own form in a finally block.
        /// </summary>
        private void HandleOpenOrderKey(object sender, KeyEventArgs e) {
            Orcamento orcamento = default;
            frmPedido pedido = default, novoPedido = default;
            try {
                if (e.KeyCode == Keys.Return) {
                    if (Convert.ToBoolean(AppInfo.Configuracao)) {
                        RefreshView();
                    }
                    // The cast yields null when no row is focused or the row is not an Orcamento,
                    // and control then falls through to the new-order path.
                    orcamento = layoutView.GetFocusedRow() as Orcamento;
                    if (orcamento != null) {
                        pedido = new frmPedido();
                        try {
                            ResetarTimerDoPesquisar(this);
                            PedidoHelper.PreencherFormPedido(pedido, orcamento, false);
                            detailTextEdit.SelectAll();
                            InicializarDados();
                            AtualizarTela(this);
                            ReceberSelecionado(this, detailTextEdit);
                            // The return skips the new-order path. The finally block still
                            // disposes pedido before the method exits.
                            return;
                        } finally {
                            if (pedido != null) {
                                pedido.Dispose();
                            }
                        }
                    }
                    // Reached only when no order was focused. The order is filled from the typed
                    // text instead of an existing record.
                    novoPedido = new frmPedido();
                    try {
                        ResetarTimerDoPesquisar(this);
                        PedidoHelper.PreencherFormPedido(novoPedido, detailTextEdit.Text);
                        detailTextEdit.SelectAll();
                        InicializarDados();
                        AtualizarTela(this);
                        ReceberSelecionado(this, detailTextEdit);
                    } finally {
                        if (novoPedido != null) {
                            novoPedido.Dispose();
                        }
                    }
                }
            } catch (Exception ex) {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, orcamento, pedido, novoPedido);
                throw;
            }
        }
        private void HandleNoopPaint(object sender, PaintEventArgs e) {
            try {
            } catch (Exception ex) {
                ExceptionLogger.LogExecuteException(ex, this, sender, e);
                throw;
            }
        }
        private void HandleActiveControlRefresh(object sender, EventArgs e) {
            try {
                // Refreshes only when the control raising the event is the form's active control,
                // so events from unfocused controls are ignored.
                if (ActiveControl == sender) {
                    RefreshView();
                    LoadOrders();
                }
            } catch (Exception ex) {
                ExceptionLogger.LogExecuteException(ex, this, sender, e);
                throw;
            }
        }
        private void HandleNoopClosing(object sender, EventArgs e) {
            try {
            } catch (Exception ex) {
                ExceptionLogger.LogExecuteException(ex, this, sender, e);
                throw;
            }
        }
    }
}
