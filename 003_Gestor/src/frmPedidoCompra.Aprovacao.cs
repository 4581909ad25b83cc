/*
 * Runs the purchase-order workflow on the order form. It shows or hides the ribbon buttons by the
 * current order's status, and it registers a new order or resends one to the ERP. It also
 * soft-deletes orders still awaiting release, and it opens or creates the order's stock movement.
 * Every action reads the order from bsDados.Current, and most do nothing when there is no current
 * PedidoCompra. Status changes run inside a ContextoGestor transaction that commits after the save
 * and rolls back on refusal or error, with expected errors shown in a message box instead of being
 * propagated. Other exceptions are handed to frmViewErro with the method's local state and then
 * rethrown.
 */
using System;
using System.Windows.Forms;
using Gestor.Modelos;
using NHibernate;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Dapper;
using Gestor.Erro;

namespace Gestor
{
	public partial class frmPedidoCompra : Gestor.Padrao.JanelaPadrao
	{
        /// <summary>
        /// Sets buttonExcluir's caption and the visibility of the three ribbon buttons from the
        /// current order's status. When there is no current PedidoCompra, the buttons keep whatever
        /// state they already had.
        /// </summary>
        public void AlterarTextoBotao()
        {
            PedidoCompra item = null;
            try
            {
                item = bsDados.Current as PedidoCompra;

                if (item != null)
                {
                    switch (item.Status)
                    {
                        case Gestor.Enums.StatusPedidoCompraEnum.Novo:
                            {
                                // Altera a propriedade do btn
                                buttonExcluir.Visibility = BarItemVisibility.Always;
                                // A new order reuses buttonExcluir as the send-to-ERP action, with
                                // the print and approve buttons shown alongside it.
                                buttonExcluir.Caption = "Enviar para o ERP";
                                buttonExcluir.LargeGlyph = Properties.Resources.pedido_32x32;

                                buttonImprimir.Visibility = BarItemVisibility.Always;
                                approveButton.Visibility = BarItemVisibility.Always;

                                break;
                            }
                        case Gestor.Enums.StatusPedidoCompraEnum.AguardandoLiberacao:
                            {
                                // Altera a propriedade do btn
                                buttonExcluir.Visibility = BarItemVisibility.Always;
                                // An order awaiting release keeps the same three buttons, but
                                // buttonExcluir is relabelled as the cancel action.
                                buttonExcluir.Caption = "Cancelar Pedido";
                                buttonExcluir.LargeGlyph = Properties.Resources.pedido_32x32;

                                approveButton.Visibility = BarItemVisibility.Always;
                                buttonImprimir.Visibility = BarItemVisibility.Always;

                                break; 
                            }
                        // Any other status, such as AguardandoRegistroNoERP or Deletado, hides all
                        // three buttons, so the ribbon offers no action for that order.
                        default:
                            {
                                // Oculta algumas coisas
                                buttonExcluir.Visibility = BarItemVisibility.Never;
                                approveButton.Visibility = BarItemVisibility.Never;
                                buttonImprimir.Visibility = BarItemVisibility.Never;
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error view receives the order being examined, and rethrowing lets the
                // caller's handler see the failure as well.
                new Gestor.Erro.frmViewErro(ex, this, item);
				throw;
            }
        }

        private void ApproveButtonItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // An exception that escapes ApprovePurchaseOrder has already produced a
                // frmViewErro there before being rethrown, so one failure creates two frmViewErro
                // instances.
                ApprovePurchaseOrder();
            }
            catch (Exception ex)
            {
                new frmViewErro(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Registers a new order or resends one that is sending to the ERP, after validating it and
        /// asking the user. Only Novo and EnviandoParaErp are acted on; any other status skips
        /// straight to the grid refresh.
        /// </summary>
        private void ApprovePurchaseOrder()
        {
            PedidoCompra item = null;
            ITransaction transaction = null;
            string texto = null;
            string novoTexto = null;

            try
            {
                item = bsDados.Current as PedidoCompra;

                if (item != null)
                {
                    switch (item.Status)
                    {
                        case Enums.StatusPedidoCompraEnum.Novo:
                        case Enums.StatusPedidoCompraEnum.EnviandoParaErp:
                            {
                                #region NOVO (REGISTRA E ENVIA PARA O ERP/APROVAÇÃO)

                                // The transaction is opened before validation, so a validation
                                // failure takes the same rollback-and-message path as a failed
                                // save.
                                transaction = ContextoGestor.BeginTransaction();
                                try
                                {
                                    // An order with no items, or with no DataPedido, is rejected.
                                    // The ArgumentException is caught just below, shown to the
                                    // user and not rethrown, so the order keeps its current
                                    // status.
                                    if (item.Itens.Count == 0)
                                    {
                                        throw new ArgumentException("O saldo do pedido está com o valor zerado!");
                                    }

                                    if (item.DataPedido == null)
                                    {
                                        throw new ArgumentException("No pedido está sem data de lançamento!");
                                    }

                                    // Efetiva o pedido do sistema
                                    texto = String.Empty;
                                    // Because the switch admits only these two statuses, texto
                                    // always ends up as one of the two questions.
                                    if (item.Status == Enums.StatusPedidoCompraEnum.Novo)
                                    {
                                        texto = "Deseja realmente registrar o pedido?";
                                    }
                                    else if (item.Status == Enums.StatusPedidoCompraEnum.EnviandoParaErp)
                                    {
                                        texto = "Deseja realmente reenviar o pedido?";
                                    }

                                    if (MessageBox.Show(texto, "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        novoTexto = String.Empty;

                                        // Transitions: Novo becomes AguardandoLiberacao, and
                                        // EnviandoParaErp becomes AguardandoRegistroNoERP. The new
                                        // status is set on the object before it is passed to
                                        // SaveOrUpdate.
                                        if (item.Status == Enums.StatusPedidoCompraEnum.Novo)
                                        {
                                            novoTexto = "Pedido registrado e aguardando liberação!";
                                            item.Status = Gestor.Enums.StatusPedidoCompraEnum.AguardandoLiberacao;
                                        }
                                        else if (item.Status == Enums.StatusPedidoCompraEnum.EnviandoParaErp)
                                        {
                                            novoTexto = "Pedido reenviado e aguardando registro no ERP!";
                                            item.Status = Gestor.Enums.StatusPedidoCompraEnum.AguardandoRegistroNoERP;
                                        }

                                        // The commit and the confirmation message run only when
                                        // the user answers Yes; answering No rolls the
                                        // transaction back.
                                        ContextoGestor.SaveOrUpdate(item);

                                        transaction.Commit();

                                        MessageBox.Show(novoTexto, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    else
                                    {
                                        transaction.Rollback();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Checking WasCommitted keeps a failure that happens after
                                    // Commit, such as in the confirmation box, from calling
                                    // Rollback on a transaction that already finished.
                                    if (!transaction.WasCommitted)
                                    {
                                        transaction.Rollback();
                                    }
                                    // Expected failures end here. The message is shown and the
                                    // method carries on to the grid refresh instead of propagating
                                    // the exception.
                                    DialogResult result = MessageBox.Show(ex.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }

                                #endregion
                                break;
                            }
                    }

                    #region ATUALIZA A GRID

                    // Runs for every non-null current order, whatever its status and whether the
                    // save succeeded, refused or failed. The grid row and the screen are redrawn
                    // in each case.
                    bsDados.ResetCurrentItem();
                    AtualizarTelaExibindoItem(this, item);
                    ExibirMensagemOperacao();

                    #endregion
                }
            }
            catch (Exception ex)
            {
                new Gestor.Erro.frmViewErro(ex, this, item, transaction, texto, novoTexto);
				throw;
            }
        }

        /// <summary>
        /// Soft-deletes an order still awaiting release or ERP registration by setting it to
        /// Deletado; other statuses are ignored. The user is asked before the transaction opens, so
        /// answering No touches nothing.
        /// </summary>
        private void CancelPurchaseOrder()
        {
            PedidoCompra item = null;
            ITransaction transaction = null;
            MovimentacaoEstoque movimentacaoEstoque = null;

            try
            {
                item = bsDados.Current as PedidoCompra;

                if (item != null)
                {
                    switch (item.Status)
                    {
                        case Enums.StatusPedidoCompraEnum.AguardandoRegistroNoERP:
                        case Enums.StatusPedidoCompraEnum.AguardandoLiberacao:
                            {
                                if (MessageBox.Show("Deseja realmente apagar o pedido atual?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    transaction = ContextoGestor.BeginTransaction();
                                    try
                                    {
                                        // A linked stock movement can be removed with the order
                                        // only while it is still Pendente. The order is detached
                                        // and saved before the movement is deleted, so it no
                                        // longer points at the row being removed. A finalized
                                        // movement aborts the whole cancellation and the
                                        // transaction is rolled back.
                                        if (item.MovimentacaoEstoque != null)
                                        {
                                            if (item.MovimentacaoEstoque.Status == Enums.StatusMovimentacaoEstoqueEnum.Pendente)
                                            {
                                                movimentacaoEstoque = item.MovimentacaoEstoque;
                                                item.MovimentacaoEstoque = null;

                                                ContextoGestor.SaveOrUpdate(item);
                                                ContextoGestor.Delete(movimentacaoEstoque);
                                            }
                                            else
                                            {
                                                throw new ArgumentException("A movimentação de estoque está finalizada e não pode ser apagada!");
                                            }
                                        }

                                        // The order row is kept with status Deletado rather than
                                        // being deleted.
                                        item.Status = Enums.StatusPedidoCompraEnum.Deletado;

                                        ContextoGestor.SaveOrUpdate(item);

                                        transaction.Commit();
                                    }
                                    catch (Exception ex)
                                    {
                                        if (!transaction.WasCommitted)
                                        {
                                            transaction.Rollback();
                                        }
                                        DialogResult result = MessageBox.Show(ex.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }

                                break;
                            }
                    }
                }

                #region Atualiza os status da lista

                // Unlike in the approval method, this refresh sits outside the null check. It also
                // runs when there is no current order and then passes a null item to
                // AtualizarTelaExibindoItem.
                bsDados.ResetCurrentItem();
                AtualizarTelaExibindoItem(this, item);
                ExibirMensagemOperacao();

                #endregion
            }
            catch (Exception ex)
            {
                new Gestor.Erro.frmViewErro(ex, this, item, transaction, movimentacaoEstoque);
				throw;
            }
        }

        /// <summary>
        /// Locks editing for every status except Novo, and a null pedido leaves TravarAlteracoes
        /// unchanged. Example: an order in AguardandoLiberacao gets TravarAlteracoes = true.
        /// </summary>
        public void VerificarTravarAlteracoes(PedidoCompra pedido)
        {
            try
            {
                if (pedido != null)
                {
                    switch (pedido.Status)
                    {
                        case Enums.StatusPedidoCompraEnum.Novo:
                            {
                                TravarAlteracoes = false;
                                break;
                            }
                        default:
                            {
                                TravarAlteracoes = true;
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                new frmViewErro(ex, this, pedido);
				throw;
            }
        }

        /// <summary>
        /// Keeps one stock movement per order from this screen. If the current order already has
        /// one, the user is offered that existing movement and the method returns. Otherwise a new
        /// movement is built from the order and offered instead.
        /// </summary>
        public void GerarCompra()
        {
            PedidoCompra item = null;
            string texto = null;
            MovimentacaoEstoque movimentacaoEstoque = null;
            string textoMensagem = null;

            try
            {
                item = bsDados.Current as PedidoCompra;

                if (item != null)
                {
                    if (item.MovimentacaoEstoque != null)
                    {
                        texto = "Este pedido já foi gerado uma movimentação de estoque.";
                        OpenStockMovement(item.MovimentacaoEstoque, texto);
                        return;
                    }

                    // PedidoCompra.GerarCompra builds the movement. The method itself does not
                    // save anything before showing the question.
                    movimentacaoEstoque = item.GerarCompra();
                    textoMensagem = "Uma movimentação de estoque foi gerada com sucesso e será utilizada na nota fiscal de entrada de compra?";
                    OpenStockMovement(movimentacaoEstoque, textoMensagem);
                }
            }
            catch (Exception ex)
            {
                new Gestor.Erro.frmViewErro(ex, this, item, texto, movimentacaoEstoque, textoMensagem);
				throw;
            }
        }

        /// <summary>
        /// Opens frmMovimentacaoEstoque for the movement, passing AcessoCNPJ and true, only when
        /// the user answers Yes. The list is reset and the operation message shown whether the
        /// answer was Yes or No.
        /// </summary>
        private void OpenStockMovement(MovimentacaoEstoque movimentacaoEstoque, string texto)
        {
            try
            {
                if (MessageBox.Show(texto, "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    new frmMovimentacaoEstoque(AcessoCNPJ, movimentacaoEstoque, true);
                }

                // Atualiza os status da lista
                bsDados.ResetCurrentItem();

                ExibirMensagemOperacao();
            }
            catch (Exception ex)
            {
                new Gestor.Erro.frmViewErro(ex, this, movimentacaoEstoque, texto);
				throw;
            }
        }

        private void ReceiveButtonItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The receive button only delegates to the report view.
                VisualizarRelatorio();
            }
            catch (Exception ex)
            {
                new frmViewErro(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// In the search field, Insert opens the product picker and Enter moves focus on to the
        /// unit lookup.
        /// </summary>
        private void OnSearchKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Insert)
                {
                    SelectProduct();
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    lookUpUnidade.Focus();
                }
            }
            catch (Exception ex)
            {
                new frmViewErro(ex, this, sender, e);
                throw;
            }
        }

        private void SelectProduct()
        {
            frmSelecionarProduto item = null;
            try
            {
                // The picker's result is read from the returned form. On OK its Quantidade goes
                // into cidadeLookUp and focus moves to codigoTextEdit; any other result changes
                // nothing.
                item = frmSelecionarProduto.ExibirSelecao();
                if (item.DialogResult == DialogResult.OK)
                {
                    cidadeLookUp.EditValue = item.Quantidade;
                    codigoTextEdit.Focus();
                }
            }
            catch (Exception ex)
            {
                new frmViewErro(ex, this, item);
                throw;
            }
        }

        /// <summary>
        /// Grid shortcuts: Enter approves or resends the current order, F1 cancels it and F2 opens
        /// the product picker. Each follows the status checks and confirmations of the method it
        /// calls.
        /// </summary>
        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    ApprovePurchaseOrder();
                }
                else if (e.KeyCode == Keys.F1)
                {
                    CancelPurchaseOrder();
                }
                else if (e.KeyCode == Keys.F2)
                {
                    SelectProduct();
                }
            }
            catch (Exception ex)
            {
                new Erro.frmViewErro(ex, this, sender, e);
                throw;
            }
        }

        private void UpdateDetailsVisibility()
        {
            try
            {
                // The details group is visible exactly while checkEntregaCliente is checked.
                if (checkEntregaCliente.Checked)
                {
                    detailsGroup.Visible = true;
                }
                else
                {
                    detailsGroup.Visible = false;
                }
            }
            catch (Exception ex)
            {
                new frmViewErro(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Re-evaluates the details group's visibility each time the check box changes.
        /// </summary>
        private void OnLockCheckChanged(object sender, EventArgs e)
        {
            try
            {
                UpdateDetailsVisibility();
            }
            catch (Exception ex)
            {
                new frmViewErro(ex, this, sender, e);
                throw;
            }
        }
    }
}
