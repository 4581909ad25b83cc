/*
 * Lists Orcamento records in a card-style layout grid, opens a clicked record in an frmOrcamento
 * window and can remove all items from a loaded set of records in one transaction. On load the
 * form applies configuration and menu settings, runs LoadOrders to fill the grid, then sets up the
 * refresh timer. Every database step here goes through the session from User.RetornarSessaoAtiva,
 * so the session clearing and refreshing done here affects the other handlers of this form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using Gestor.Enums;
using Gestor.Modelos;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Criterion.Lambda;
using Gestor.Utilitarios;
using Gestor.Padrao;
using Singletons;

namespace Gestor.Pesquisas
{
    public partial class frmPesquisarMesasPedidos : JanelaPesquisa
    {
        private void GenerateOrdersClick(object sender, ItemClickEventArgs e)
        {
            // A null list skips everything, including the prompts, while an empty list only shows
            // a message.
            var lista = LoadOrders2();

            if (lista != null)
            {
                if (lista.Count == 0)
                {
                    MessageBox.Show(StringTable.GetString(209794), StringTable.GetString(210034), (MessageBoxButtons)IntConstants.GetIndex(257396), (MessageBoxIcon)IntConstants.GetIndex(257400));
                    return;
                }

                // The count goes through MatchesStatusC, so only records that match that filter
                // count towards the limit.
                if (lista.Count(OrcamentoFilters.Instance.MatchesStatusC) > IntConstants.GetIndex(257404))
                {
                    MessageBox.Show(StringTable.GetString(494625), StringTable.GetString(210034), (MessageBoxButtons)IntConstants.GetIndex(257408), (MessageBoxIcon)IntConstants.GetIndex(257412));
                    return;
                }

                DialogResult result = MessageBox.Show(StringTable.GetString(210286), StringTable.GetString(210034), (MessageBoxButtons)IntConstants.GetIndex(257416), (MessageBoxIcon)IntConstants.GetIndex(257420));

                // Only the dialog result that equals the configured value goes on to delete
                // anything. Any other answer returns without changes.
                if ((int)result == IntConstants.GetIndex(257424))
                {

                    // The transaction is opened before the loop, so the item removal on every
                    // record is committed together by the single Commit below.
                    NHibernate.ITransaction tx = User.RetornarSessaoAtiva().BeginTransaction();

                    foreach (Orcamento o in lista)
                    {
                        o.ExcluirTodosOsItens();
                    }

                    try
                    {
                        tx.Commit();

                        MessageBox.Show(StringTable.GetString(210381), StringTable.GetString(210034), (MessageBoxButtons)IntConstants.GetIndex(257428), (MessageBoxIcon)IntConstants.GetIndex(257432));

                        // The list is searched again only after a successful commit, so it
                        // reflects the removed items.
                        Pesquisar();
                    }
                    catch (Exception ex)
                    {
                        // A failed commit shows the exception message inside the formatted text
                        // and leaves the list as it was.
                        MessageBox.Show(string.Format(StringTable.GetString(210444), ex.Message), StringTable.GetString(210034), (MessageBoxButtons)IntConstants.GetIndex(257436), (MessageBoxIcon)IntConstants.GetIndex(257440));
                    }
                }
            }
        }

        /// <summary>
        /// Returns one of two texts depending on TipoControlePedido, or an empty string for any
        /// other mode. In that last case, the tab, column and label below show only their suffixes.
        /// </summary>
        private string GetModeTitle()
        {
            if ((int)AppInfo.Configuracao.TipoControlePedido == IntConstants.GetIndex(257444))
            {
                return StringTable.GetString(211234);
            }

            if ((int)AppInfo.Configuracao.TipoControlePedido == IntConstants.GetIndex(257448))
            {
                return StringTable.GetString(242623);
            }

            return "";
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            labelStatus.Visible = AppInfo.Configuracao.PainelBarraDeStatus;

            // Text is saved only when the interpreter returns something other than blank or
            // whitespace.
            string massa = Interpretador.Interpretar(StringTable.GetString(494740), StringTable.GetString(494791));

            if (!string.IsNullOrWhiteSpace(massa))
            {
                bool x = IntConstants.GetIndex(257452) != 0;
                Files.Save(massa, ref x);
            }

            Program.DefinirAcessosMenu(this, IntConstants.GetIndex(257456) != 0);

            Program.ObterItemMenu(this, IntConstants.GetIndex(257460)).Caption = StringTable.GetString(494806);
            Program.ObterItemMenu(this, IntConstants.GetIndex(257464)).Visibility = (BarItemVisibility)IntConstants.GetIndex(257468);
            Program.ObterItemMenu(this, IntConstants.GetIndex(257472)).Visibility = (BarItemVisibility)IntConstants.GetIndex(257476);
            Program.ObterItemMenu(this, IntConstants.GetIndex(257480)).Visibility = (BarItemVisibility)IntConstants.GetIndex(257484);

            // The grid is filled before the tab's visibility is decided, so it holds data even
            // when the tab stays hidden.
            LoadOrders();

            tabPage.PageVisible = AppInfo.Configuracao.HabilitarControleMesa;

            if (AppInfo.Configuracao.HabilitarControleMesa)
            {
                comboStatus.Properties.Items.Add(StringTable.GetString(211234));
            }

            tabPage.Text = GetModeTitle() + StringTable.GetString(117669);
            gridColumnStatus.Caption = GetModeTitle();
            labelOrderNumber.Text = GetModeTitle() + StringTable.GetString(154959);

            ConfigureRefreshTimer();

            // Focus goes to the filter box only when the tab is visible, because a hidden page's
            // control can't usefully take focus.
            if (tabPage.PageVisible)
            {
                ControlsHelper.DefinirFoco(this, detailTextEdit);
            }

            User.Edit(this, User.IsAdmin(this), IntConstants.GetIndex(257488) != 0, IntConstants.GetIndex(257492) != 0,
                IntConstants.GetIndex(257496) != 0, IntConstants.GetIndex(257500) != 0);
        }

        private void ConfigureRefreshTimer()
        {
            int timer;

            // Text that does not parse as an integer falls back to the configured default. The
            // result is then scaled by the configured multiplier for the timer interval.
            if (!int.TryParse(intervalEdit.Text, out timer))
            {
                timer = IntConstants.GetIndex(257504);
            }

            refreshTimer.Interval = timer * IntConstants.GetIndex(257508);
            refreshTimer.Enabled = IntConstants.GetIndex(257512) != 0;
        }

        private Func<QueryOverProjectionBuilder<Orcamento>, QueryOverProjectionBuilder<Orcamento>> BuildProjection()
        {
            // Each call creates a new closure with no Budget set and returns its method as the
            // delegate.
            var closure = new ProjectionClosure { Budget = null };

            return closure.BuildProjection;
        }

        private void LoadOrders()
        {
            if (gridView != null)
            {
                // Clearing the session evicts previously loaded entities, so the query returns
                // current database state instead of cached objects.
                User.RetornarSessaoAtiva().Clear();

                ICriteria criteria = default(ICriteria);

                criteria = User.RetornarSessaoAtiva().CreateCriteria<Orcamento>()
                .Add(Restrictions.Not(Restrictions.Eq(StringTable.GetString(211234), "")))
                .Add(Restrictions.Eq(StringTable.GetString(13878), (StatusOrcamentoEnum)IntConstants.GetIndex(257516)));

                if (!string.IsNullOrWhiteSpace(detailTextEdit.Text))
                {
                    // Typed text is trimmed and left-padded to a fixed width, so it matches stored
                    // values that were saved with the same padding.
                    criteria.Add(Restrictions.Eq(StringTable.GetString(211234), detailTextEdit.Text.Trim().PadLeft(IntConstants.GetIndex(257520), (char)IntConstants.GetIndex(257524))));
                }

                layoutGrid.DataSource = criteria.List<Orcamento>();
            }
        }

        private void RefreshView()
        {
            Pesquisar();
        }

        private void OnGridMouseDown(object sender, EventArgs e)
        {
            // Throws if the event comes from anything other than a LayoutView.
            LayoutView view = (LayoutView)sender;

            // Control.MousePosition is in screen coordinates, so it is converted to the grid's
            // client space before hit-testing.
            Point ponto = view.GridControl.PointToClient(Control.MousePosition);

            OpenBudgetAtPoint(view, ponto);
        }

        private void OpenBudgetAtPoint(LayoutView view, Point ponto)
        {
            LayoutViewHitInfo hitInfo = view.CalcHitInfo(ponto);

            if (hitInfo.InCard)
            {
                // The row is read from the form's layoutView field by the hit handle. Anything
                // that is not an Orcamento is ignored.
                Orcamento orcamento = layoutView.GetRow(hitInfo.RowHandle) as Orcamento;

                if (orcamento != null)
                {
                    // Refreshing reloads the entity from the database before it is edited, in case
                    // the grid copy is out of date.
                    User.RetornarSessaoAtiva().Refresh(orcamento);
                    Hide();
                    new frmOrcamento().Show(orcamento, IntConstants.GetIndex(257528) != 0);
                    // After the Show call returns, the search reruns so that edits appear before
                    // the form is shown again.
                    Pesquisar();
                    Show();
                    detailTextEdit.Focus();
                }
            }
        }

        private void OnRefreshRequested(object sender, EventArgs e)
        {
            Pesquisar();
        }
    }
}
