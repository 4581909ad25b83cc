/*
 * Manages the item section of a purchase order window. Picking a product pre-fills the quantity,
 * tax, unit price and IPI inputs and enables them. The add routine checks those inputs, then saves
 * a new item and the order's recalculated totals in one NHibernate transaction. The Delete key
 * removes the focused grid item the same way, after the user confirms. Adding and removing both
 * act only on an order with status Aberto outside view mode, and both refresh the displayed total
 * afterwards, whether or not the transaction committed.
 */
using DevExpress.XtraEditors;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;
using Gestor.Padrao;
using NHibernate;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmPedidoCompra : JanelaPadrao
    {
        #region Eventos

        /// <summary>
        /// Runs when the product lookup changes. When no product row is selected, the item inputs
        /// are disabled and AdicionarProduto is not called.
        /// </summary>
        private void OnProductSelected(object sender, EventArgs e)
        {
            Produto produto = cidadeLookUp.GetSelectedDataRow() as Produto;

            //se tiver obj
            if (produto != null)
            {
                // The flag is raised only around the programmatic fill below, so it is false again
                // before the fields are enabled and AdicionarProduto runs.
                Carregando = true;

                // Defaults are quantity 1, tax from the product and IPI 0. The product's entry
                // value fills both the unit price editor and the reference editor.
                codigoTextEdit.EditValue = 1.00M;
                discountEdit.EditValue = produto.Imposto;
                textValorTotal.EditValue = produto.VlrEntrada;
                referenceEdit.EditValue = produto.VlrEntrada;
                chaveTextEdit.EditValue = 0M;

                Carregando = false;

                SetFieldsEnabled(true);
                AdicionarProduto(produto);
                return;
            }

            SetFieldsEnabled(false);
        }

        private void OnRefreshClick(object sender, EventArgs e)
        {
            // Both refresh handlers recompute the item value through CalcularValorItem.
            CalcularValorItem();
        }

        private void OnRefreshRequested(object sender, EventArgs e)
        {
            CalcularValorItem();
        }

        private void OnNewOrderClick(object sender, EventArgs e)
        {
            Janelas.AbrirNovo(this);
        }

        private void OnItemKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                RemoveSelectedItem();
        }

        #endregion Eventos

        /// <summary>
        /// Turns the quantity, unit, tax and IPI editors on or off together. The product lookup and
        /// the unit price editor are left as they are.
        /// </summary>
        private void SetFieldsEnabled(bool codigoEntrada)
        {
            codigoTextEdit.Enabled = codigoEntrada;
            lookUpUnidade.Enabled = codigoEntrada;
            discountEdit.Enabled = codigoEntrada;
            chaveTextEdit.Enabled = codigoEntrada;
        }

        /// <summary>
        /// Clears every item input, including the product lookup, which sets its selection back to
        /// null.
        /// </summary>
        private void ClearInputs()
        {
            cidadeLookUp.EditValue = null;
            lookUpUnidade.EditValue = null;
            codigoTextEdit.EditValue = null;
            discountEdit.EditValue = null;
            textValorTotal.EditValue = null;
            referenceEdit.EditValue = null;
            chaveTextEdit.EditValue = null;
        }

        public void AdicionarItem()
        {
            PedidoCompra pedido = bsDados.Current as PedidoCompra;

            // Items are added only to an existing order with status Aberto while the window is not
            // in view mode. Otherwise the call does nothing.
            if (pedido != null && pedido.Status == StatusPedidoCompra.Aberto && SituacaoAtual != SituacaoJanela.Visualizando)
            {
                ISession sessao = Sessao.Obter(this);
                ITransaction transacao = sessao.BeginTransaction();
                try
                {
                    Produto pro = cidadeLookUp.GetSelectedDataRow() as Produto;

                    if (pro == null)
                        throw new Exception("Escolha um produto");
                    Unidade uni = lookUpUnidade.GetSelectedDataRow() as Unidade;

                    if (uni == null)
                        throw new Exception("Escolha uma Unidade");

                    // A failed parse leaves 0, so empty or non-numeric text is treated the same as
                    // zero. For example, "abc" gives 0 and the quantity error. Only zero is
                    // rejected, so negative values pass.
                    decimal qtd = default;
                    decimal.TryParse(codigoTextEdit.Text, out qtd);

                    if (qtd == 0)
                        throw new Exception("Escolha um valor para a Quantidade");

                    // IPI and tax have no check, so empty or unparsable text is stored as 0.
                    decimal ipi = default;
                    decimal.TryParse(chaveTextEdit.Text, out ipi);

                    decimal valorUnitario = default;
                    decimal.TryParse(textValorTotal.Text, out valorUnitario);

                    if (valorUnitario == 0)
                        throw new Exception("Escolha um Valor Unitario valido");

                    decimal imposto = default;
                    decimal.TryParse(discountEdit.Text, out imposto);

                    ValidarCorrentistas();

                    // A new order (Id 0) is saved first so the item can reference a persisted
                    // order. This save runs inside the transaction, so a later exception rolls it
                    // back along with the rest.
                    if (pedido.Id == 0)
                        sessao.Save(pedido);

                    //busca o item com o mesmo codigo
                    if (pedido.Itens.Where(it => it.Codigo == pro.Codigo).Count() > 0)
                        throw new Exception("O código já foi adicionado a tabela.");

                    PedidoCompraItem item = new PedidoCompraItem();
                    //copia informacoes
                    item.NotaCompra = pedido;
                    item.Produto = pro;
                    item.Qtd = qtd;
                    item.Uni = uni;
                    item.Imposto = imposto;
                    // UnitPrice, TotalItem and VlrUnit all come from the typed unit price; e.g.
                    // quantity 3 at a typed price of 10 gives TotalItem 30.
                    item.UnitPrice = valorUnitario;
                    item.Ipi = ipi;
                    item.TotalItem = qtd * valorUnitario;
                    item.VlrUnit = valorUnitario;

                    //adiciona na tabela
                    sessao.Save(item);
                    // The item is saved and added to the collection before CalcularTotais runs, so
                    // the recalculated totals include it when the order is updated.
                    pedido.Itens.Add(item);
                    pedido.CalcularTotais();
                    sessao.Update(pedido);
                    //exibi no grid
                    bsDados.ResetCurrentItem();
                    //confirma a transacao
                    transacao.Commit();
                }
                catch (Exception ex)
                {
                    // Rollback runs only if the transaction has not committed, and the exception
                    // text is then shown to the user.
                    if (!transacao.WasCommitted)
                        transacao.Rollback();
                    XtraMessageBox.Show(ex.Message, "Salvar item", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // These lines run whether or not the save succeeded, so a rejected entry also
                // clears the inputs and moves focus back to the product lookup.
                UpdateTotal(pedido);
                ClearInputs();
                cidadeLookUp.Focus();
            }
        }

        private void RemoveSelectedItem()
        {
            PedidoCompra pedido = bsDados.Current as PedidoCompra;
            // The item is taken from the grid's focused row. If no item row is focused, nothing
            // happens.
            PedidoCompraItem item = itemsGrid.GetFocusedRow() as PedidoCompraItem;
            if (item != null)
                if (pedido != null && pedido.Status == StatusPedidoCompra.Aberto && SituacaoAtual != SituacaoJanela.Visualizando)
                    if (DialogResult.Yes == XtraMessageBox.Show("Deseja salvar as alterações no item ?", "Salvar item", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        ISession sessao = Sessao.Obter(this);
                        ITransaction transacao = sessao.BeginTransaction();
                        try
                        {
                            // Only items with a database Id above 0 are deleted through the
                            // session. An unsaved item is just dropped from the collection.
                            if (item.Id > 0)
                                sessao.Delete(item);

                            pedido.Itens.Remove(item);
                            pedido.CalcularTotais();
                            sessao.Update(pedido);
                            transacao.Commit();
                        }
                        catch (Exception ex)
                        {
                            if (!transacao.WasCommitted)
                                transacao.Rollback();
                            XtraMessageBox.Show(ex.Message, "Salvar item", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        // The total and the binding are refreshed even after a failed removal.
                        UpdateTotal(pedido);
                        bsDados.ResetCurrentItem();
                    }
        }
    }
}
