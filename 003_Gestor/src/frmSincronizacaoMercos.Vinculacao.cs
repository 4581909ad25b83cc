/*
 * Event handlers for a partial form that links remote integration rows to local records: products,
 * payment forms, payment conditions, customers and sellers. Each lookup handler takes the focused
 * row of its grid, stores the id picked in the SearchLookUpEdit, and passes the row to the
 * matching Sync method. The ellipsis handlers first open a registration dialog pre-filled from the
 * remote record. They then reload the lookup source and write the saved record's id back into the
 * row. Function keys start synchronization, mark orders for sending, or cancel the dialog.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Gestor.Modelos;
using Gestor.Modelos.Mercos;
using Gestor.Modelos.Mercos.Integracao;
using Gestor.Mapeamento;
using Gestor.Padrao;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gestor.Modelos.Estoque;
using Gestor.Modelos.Mercos.Request;

namespace Gestor
{
    public partial class frmSincronizacaoMercos : JanelaSemDados
    {

        #region "Eventos pessoais"

        private void VincularProdutoMercos(object sender, EventArgs e)
        {
            // The row comes from the grid's focus rather than from the editor, so the editor must
            // belong to the focused row of this view.
            IntegracaoProdutoMercos integracaoProdutoMercos = gridView.GetFocusedRow() as IntegracaoProdutoMercos;

            SearchLookUpEdit editValue = sender as SearchLookUpEdit;
            int produto;
            // A null EditValue is turned into 0, which stands for no selection. A boxed 15 or the
            // string "15" both give 15 through Convert.ToInt32.
            if (editValue.EditValue == null)
            {
                produto = 0;
            }
            else
            {
                produto = Convert.ToInt32(editValue.EditValue);
            }
            // With 0, nothing is written and no sync runs, so clearing the lookup leaves the
            // existing link as it was.
            if (produto != 0)
            {
                integracaoProdutoMercos.Produto = produto;
                // Sync runs right after the id is set, so it receives the row with its new product
                // link.
                SyncProducts(integracaoProdutoMercos);
            }
        }

        private void VincularFormaPagamentoMercos(object sender, EventArgs e)
        {
            IntegracaoFormasPagamentoMercos IntegracaoFormasPagamento = formasPagamentoView.GetFocusedRow() as IntegracaoFormasPagamentoMercos;

            SearchLookUpEdit editValue = sender as SearchLookUpEdit;
            int titulo;
            if (editValue.EditValue == null)
            {
                titulo = 0;
            }
            else
            {
                titulo = Convert.ToInt32(editValue.EditValue);
            }
            // Same rule as for products: a payment form is only linked and synced when a non-zero
            // title id was chosen.
            if (titulo != 0)
            {
                IntegracaoFormasPagamento.Titulo = titulo;

                SyncPaymentMethods(IntegracaoFormasPagamento);
            }
        }

        private void VincularCondicaoPagamentoMercos(object sender, EventArgs e)
        {
            // Payment-condition rows are read from clientesGridView, the same view
            // CadastrarCondicaoPagamentoPlano uses for them.
            IntegracaoCondicoesPagamentoMercos integracaoCondicoesPagamento = clientesGridView.GetFocusedRow() as IntegracaoCondicoesPagamentoMercos;

            SearchLookUpEdit editValue = sender as SearchLookUpEdit;
            int plano;
            if (editValue.EditValue == null)
            {
                plano = 0;
            }
            else
            {
                plano = Convert.ToInt32(editValue.EditValue);
            }
            if (plano != 0)
            {
                integracaoCondicoesPagamento.PlanoPagamento = plano;

                SyncPaymentTerms(integracaoCondicoesPagamento);
            }
        }

        private void VincularClienteMercos(object sender, EventArgs e)
        {
            IntegracaoClientesMercos integracaoClientesMercos = clientesView.GetFocusedRow() as IntegracaoClientesMercos;

            SearchLookUpEdit editValue = sender as SearchLookUpEdit;
            int cliente;
            if (editValue.EditValue == null)
            {
                cliente = 0;
            }
            else
            {
                cliente = Convert.ToInt32(editValue.EditValue);
            }
            if (cliente != 0)
            {
                integracaoClientesMercos.Cliente = cliente;
                // The customer row goes to SyncCustomers2 once a non-zero client id is stored.
                SyncCustomers2(integracaoClientesMercos);
            }

        }

        private void VincularVendedorMercos(object sender, EventArgs e)
        {
            IntegracaoVendedoresMercos integracaoVendedoresMercos = gridVendedores.GetFocusedRow() as IntegracaoVendedoresMercos;

            SearchLookUpEdit editValue = sender as SearchLookUpEdit;
            int vendedor;
            if (editValue.EditValue == null)
            {
                vendedor = 0;
            }
            else
            {
                vendedor = Convert.ToInt32(editValue.EditValue);
            }
            // A zero or empty seller choice neither relinks nor syncs.
            if (vendedor != 0)
            {
                integracaoVendedoresMercos.Vendedor = vendedor;
                SyncSellers(integracaoVendedoresMercos);
            }
        }

        private void HandleKeyDown(object sender, KeyEventArgs e)
        {
            #region atalhos

            // KeyData is compared exactly, so a modified key such as Shift+F5 matches none of
            // these branches. Each branch returns, so one key press triggers only one action.
            if (e.KeyData == Keys.F5)
            {
                // The returned task is not awaited, so the handler returns while the asynchronous
                // synchronization keeps running.
                var sol = RunSyncAsync();
                return;
            }

            if (e.KeyData == Keys.F1)
            {
                RunSynchronization();
                return;
            }

            // sair / cancelar
            if (e.KeyData == Keys.Escape)
            {
                // Setting DialogResult on a modally shown form closes it with Cancel.
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            if (e.KeyData == Keys.F2)
            {
                SincronizarPedidosMercos();
                return;
            }
            #endregion
        }

        private void SincronizarPedidosMercos()
        {
            // If the binding source holds anything other than a list of orders, the cast gives
            // null and the method does nothing.
            List<IntegracaoPedidosMercos> Pedidos = condicoesBindingSource.DataSource as List<IntegracaoPedidosMercos>;

            if (Pedidos != null)
            {
                // Option index 0 both shows the progress bar and marks every order for
                // sending/approval. Any other index hides the bar and clears the flag on all
                // orders.
                prbMercos.Visible = (radioGroup1.SelectedIndex == 0);
                foreach (IntegracaoPedidosMercos Integracoes in Pedidos)
                {
                    Integracoes.EnviarAprovarProposta = (radioGroup1.SelectedIndex == 0);
                }
                // The grid is refreshed so the changed flags on the bound objects become visible.
                formasGrid.RefreshDataSource();
            }
        }

        private void FecharFormulario(object sender, EventArgs e)
        {
            // Closing with OK lets the caller tell a normal close apart from the Escape/Cancel
            // path.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region ButtonsPressed
        private void CadastrarFormaPagamentoTitulo(object sender, ButtonPressedEventArgs e)
        {
            IntegracaoFormasPagamentoMercos formaPagamento;
            Titulo TituloSelecionado;
            DialogResult resultado;
            frmTitulo frm;
            Titulo titulo;
            try
            {
                // Only the ellipsis button opens the registration dialog; other buttons on the
                // editor are ignored.
                if (e.Button.Kind == ButtonPredefines.Ellipsis)
                {

                    // With no rows, GetSelectedRows would be empty and indexing [0] would fail,
                    // hence the early return.
                    if (formasPagamentoView.DataRowCount <= 0)
                        return;

                    var currentIndex = formasPagamentoView.GetSelectedRows()[0];

                    formaPagamento = (IntegracaoFormasPagamentoMercos)formasPagamentoView.GetRow(currentIndex);
                    if (formaPagamento.FormaPagamento == null)
                    {
                        // The exception is caught below and shown as a message, so a row without
                        // remote payment data just reports an error.
                        throw new Exception("IntegracaoFormasPagamento não pode ser nula.");
                    }

                    // The new title is pre-filled with the remote id as Codigo and the remote name
                    // as NomeDuplicata, so the user starts from the remote record.
                    titulo = GestorTitulo.Novo();
                    titulo.Codigo = formaPagamento.FormaPagamento.Id;
                    titulo.NomeDuplicata = formaPagamento.FormaPagamento.Nome;
                    TituloSelecionado = titulo;

                    frm = new frmTitulo();

                    frm.SetModelo(titulo);

                    frm.ShowDialog();
                    // Titles are reloaded whether or not the dialog saved anything, so a newly
                    // created title appears in the lookup list.
                    LoadTitulos();

                    if (frm.GetModelo() != null)
                    {
                        var tituloRef = frm.GetModelo() as Titulo;

                        // An Id of 0 means the model returned by the dialog was never persisted.
                        // The user is told, and the method returns before the row is refreshed.
                        if (tituloRef.Id == 0 || tituloRef == null)
                        {
                            resultado =
                            XtraMessageBox.Show("Titulo não foi selecionado!", "Erro", MessageBoxButtons.OK,
                                                MessageBoxIcon.Stop);
                            return;
                        }
                        else
                        {
                            var formaPagamentoRef = formaPagamento;
                            // Only the row's Titulo property is set here. Unlike
                            // VincularFormaPagamentoMercos, this path does not call
                            // SyncPaymentMethods.
                            var tituloRef1 = frm.GetModelo() as Titulo; formaPagamentoRef.Titulo = tituloRef1 != null ? (int?)tituloRef1.Id : default(int?);
                        }
                    }

                    // Redraws the edited row so the grid shows the linked title.
                    formasPagamentoView.RefreshRow(currentIndex);

                }
            }
            catch (Exception ey)
            {
                // Any failure in the steps above, including the null check, ends up in this error
                // box instead of propagating to the caller.
                resultado = XtraMessageBox.Show(ey.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }


        }

        private void CadastrarCondicaoPagamentoPlano(object sender, ButtonPressedEventArgs e)
        {
            IntegracaoCondicoesPagamentoMercos integracaoCondicoesPagamento;
            PlanoPagamento planoPagamentoSelecionado;
            DialogResult resultado;
            frmPlanoPagamento frm;
            PlanoPagamento planoPagamento;
            try
            {
                if (e.Button.Kind == ButtonPredefines.Ellipsis)
                {

                    // Returns early on an empty grid for the same reason as the title handler,
                    // since GetSelectedRows()[0] would fail.
                    if (clientesGridView.DataRowCount <= 0)
                        return;

                    var currentIndex = clientesGridView.GetSelectedRows()[0];

                    integracaoCondicoesPagamento = (IntegracaoCondicoesPagamentoMercos)clientesGridView.GetRow(currentIndex);

                    if (integracaoCondicoesPagamento.CondicoesPagamento == null)
                    {
                        throw new Exception("IntegracaoPlanoPagamento não pode ser nula.");
                    }

                    // Mirrors the title flow. The new plan gets the remote condition's id as
                    // Codigo and its name as NomeFornecedor.
                    planoPagamento = GestorPlanoPagamento.Novo();
                    planoPagamento.Codigo = integracaoCondicoesPagamento.CondicoesPagamento.Id;
                    planoPagamento.NomeFornecedor = integracaoCondicoesPagamento.CondicoesPagamento.Nome;

                    planoPagamentoSelecionado = planoPagamento;

                    frm = new frmPlanoPagamento();
                    frm.SetModelo(planoPagamento);
                    frm.ShowDialog();
                    // The plan list is reloaded after the dialog closes, so the lookup includes
                    // any plan just saved.
                    LoadPlanosPagamento();
                    if (frm.GetModelo() != null)
                    {
                        var resultadoFrm = frm.GetModelo() as PlanoPagamento;

                        // A plan whose Id is still 0 was not saved. The error is shown and the row
                        // keeps its previous PlanoPagamento.
                        if (resultadoFrm.Id == 0 || resultadoFrm == null)
                        {
                            resultado =
                                XtraMessageBox.Show("Plano de Pagamento não foi selecionado!", "Erro", MessageBoxButtons.OK,
                                                    MessageBoxIcon.Stop);
                            return;
                        }
                        else
                        {
                            var integracaoCondicoesPagamentoRef = integracaoCondicoesPagamento;
                            // Stores the saved plan's id on the integration row. No sync call
                            // happens on this path.
                            var resultadoFrm1 = frm.GetModelo() as PlanoPagamento; integracaoCondicoesPagamentoRef.PlanoPagamento = resultadoFrm1 != null ? (int?)resultadoFrm1.Id : default(int?);
                        }
                    }

                    // Refreshes the row so the grid displays the new plan link.
                    clientesGridView.RefreshRow(currentIndex);

                }
            }
            catch (Exception ey)
            {
                resultado = XtraMessageBox.Show(ey.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        #endregion
    }
}
