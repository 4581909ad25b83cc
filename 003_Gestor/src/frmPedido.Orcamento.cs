/*
 * Turns a typed or searched product into the item-entry fields of the quote/sale form and carries
 * the bound Orcamento through its closing steps. LoadProductComposition reads the shared
 * selectedProduct and promotion flags and fills compositionList and compositionName, either from
 * the composition dialog or from ProdutoDAO.RetornarPreco. OnProductKeyDown maps Enter, F3, F5 and
 * Escape to that lookup, the product search and the schedule grid. ProcessBudgetAction checks the
 * budget status and routes it to ConfirmBudgetStatus or CloseSale, and closes the form only when
 * that step succeeds. Salvar may first run a backup job, then records the budget and closes.
 */
using ACBr.Net.DFe.Core;
using ACBr.Net.NFe;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    /// <summary>
    /// Formulário de orçamento e venda
    /// </summary>
    public partial class frmPedido : JanelaPadrao
    {
        #region Métodos

        #region Produto

        /// <summary>
        /// Retorna o preço do produto
        /// </summary>
        private void LoadProductComposition()
        {
            // With no chosen product and no typed code there is nothing to resolve, so every field
            // keeps its value.
            if (selectedProduct == null && string.IsNullOrWhiteSpace(productCodeEdit.Text))
                return;

            // The promotion flags are reset before each lookup so RetornarPreco checks the
            // promotion again; the product's own outcome is copied back after pricing.
            utilizarValorPromocionalProduto = true;
            validouValorPromocional = false;

            // A product picked in a search dialog arrives already set; otherwise the typed text is
            // looked up.
            if (selectedProduct == null)
            {
                selectedProduct = ProdutoDAO.Consultar(productCodeEdit.Text, true, null);
            }
            else
            {
                int codigo = selectedProduct.Codigo;

                // The product is queried again only when the text no longer matches the held code
                // and the user edited it. For example, with code 15 held, the text "15" keeps it,
                // and a typed "27" loads product 27.
                if (codigo.ToString() != productCodeEdit.Text)
                {
                    if (productCodeEdit.IsModified)
                    {
                        //Chama novamente para validar o preço promocional
                        selectedProduct = ProdutoDAO.Consultar(productCodeEdit.Text, true, null);
                    }
                }
            }
            string descricao = "";
            decimal preco = 0;

            // The previous product's composition is cleared so that a plain item does not inherit
            // it.
            compositionList.Clear();
            compositionName = "";

            Orcamento orcamento = bsDados.DataSource as Orcamento;

            if (selectedProduct != null)
            {

                // A composite product takes its description and price from the assembly dialog
                // instead of the price lookup.
                if (selectedProduct.ListaComposicoes.Count > 0)
                {
                    frmMontarComposicaoProduto frm = new frmMontarComposicaoProduto(selectedProduct);

                    // If the dialog is cancelled, descricao stays empty and preco stays zero, and
                    // both are still written to the fields below.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The dialog may return a different main product, and the code field then
                        // shows its barcode or, without one, its code.
                        if (selectedProduct != null && !ReferenceEquals(selectedProduct, frm.ProdutoPrincipal))
                        {
                            selectedProduct = frm.ProdutoPrincipal;
                            productCodeEdit.Text = string.IsNullOrWhiteSpace(selectedProduct.CodigoBarra)
                                ? selectedProduct.Codigo.ToString()
                                : selectedProduct.CodigoBarra;
                        }

                        var listaProdutosComposicaoDoProduto = frm.ListaComposicoes;

                        descricao = string.Format(UtilizarResource.DescricaoComposicaoProduto,
                            selectedProduct.Descricao,
                            Util.MontarDescricaoProdutoInfo(listaProdutosComposicaoDoProduto));

                        // The price is the sum of the chosen parts. For example, parts of 10.00
                        // and 5.50 give 15.50.
                        preco = listaProdutosComposicaoDoProduto.Sum(o => o.Valor);

                        compositionList = listaProdutosComposicaoDoProduto;

                        compositionName = frm.IdSecao;
                    }
                }
                else
                {
                    descricao = selectedProduct.Descricao;
                    // This reads orcamento.UtilizarPromocaoNoOrcamento, so a budget must be bound
                    // to bsDados at this point.
                    preco = ProdutoDAO.RetornarPreco(selectedProduct, //Produto para cálculo
                        utilizarValorPromocionalProduto,  //Se o programa deve calcular o valor promocional quando detectar uma promoção
                        validouValorPromocional, //Valida se a promoção está ok
                        orcamento.UtilizarPromocaoNoOrcamento); //Recebe a resposta da condição quando tem condição ao invés de calcular

                    utilizarValorPromocionalProduto = selectedProduct.UtilizarValorPromocional;
                    validouValorPromocional = selectedProduct.ValidouValorPromocional;
                }

                // The numeric Codigo is written here, so it replaces a barcode set by the
                // composition branch.
                productCodeEdit.Text = selectedProduct.Codigo.ToString();
                descriptionEdit.Text = descricao;
                phoneEdit.Text = preco.ToString(UtilizarResource.FormatoValor);
                discountEdit.Text = UtilizarResource.QuantidadePadrao;
                documentEdit.Text = preco.ToString(UtilizarResource.FormatoValor);

                // Products flagged SoInteiro get a quantity of one instead of the default quantity
                // text.
                if (selectedProduct.SoInteiro)
                {
                    decimal quantidade = decimal.One;
                    discountEdit.Text = quantidade.ToString();
                }

                // Focus moves to the field that just received the quantity.
                discountEdit.Focus();
                return;
            }

            // Answering Yes opens the product search; otherwise focus returns to the code field.
            if (XtraMessageBox.Show(UtilizarResource.ProdutoNaoEncontradoDesejaConsultar,
                 UtilizarResource.ProdutoNaoCadastrado,
                 MessageBoxButtons.YesNo,
                 MessageBoxIcon.Question) == DialogResult.Yes)
            {
                frmSelecionarProduto frmPesquisa = new frmSelecionarProduto();

                if (frmPesquisa.ShowDialog() == DialogResult.OK)
                {
                    // A result that is not a Produto becomes null, and the recursive call then
                    // falls back to the typed code.
                    selectedProduct = frmPesquisa.ProdutoSelecionado as Produto;

                    // The recursive call fills the fields, and the return skips refocusing the
                    // code field.
                    LoadProductComposition();
                    return;
                }
            }

            // Enter stays on the code field so the user can type another code.
            productCodeEdit.EnterMoveNextControl = false;

            productCodeEdit.Focus();
        }

        /// <summary>
        /// Método para atalhos da tela
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnProductKeyDown(object sender, KeyEventArgs e)
        {
            frmSelecionarProduto frmSelecionarProduto;

            //Enter: Pesquisa Produto
            if (e.KeyCode == Keys.Enter)
            {
                // While the schedule grid is shown, Enter moves into it instead of looking up a
                // product.
                if (gridSchedule.Visible)
                {
                    gridSchedule.Focus();
                    return;
                }

                // With an empty code and confirmClose set, Enter ends the form with an OK result.
                if (string.IsNullOrWhiteSpace(productCodeEdit.Text) && confirmClose)
                {
                    this.DialogResult = DialogResult.OK;
                    return;
                }

                LoadProductComposition();
            }
            //F3
            else if (e.KeyCode == Keys.F3)
            {
                frmSelecionarProduto = new frmSelecionarProduto();

                if (frmSelecionarProduto.ShowDialog() == DialogResult.OK)
                {
                    selectedProduct = frmSelecionarProduto.ProdutoSelecionado as Produto;

                    LoadProductComposition();
                }
            }
            else if (e.KeyCode == Keys.F5)
            {
                // F5 only reaches the grid when it is already visible.
                if (gridSchedule.Visible)
                    gridSchedule.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape hides the grid but leaves the code field as it is.
                if (gridSchedule.Visible)
                    gridSchedule.Visible = false;
            }
        }

        private void OnMenuItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProcessBudgetAction();
        }

        /// <summary>
        /// Atalho para salvar
        /// </summary>
        private void ProcessBudgetAction()
        {
            // With no budget bound, neither check runs and the form just closes.
            Orcamento orcamento = bsDados.DataSource as Orcamento;

            if (orcamento != null)
            {
                // Open budgets and orders go through the confirmation, and any other status goes
                // to sale closing.
                if (orcamento.Status == StatusOrcamentoEnum.Aberto
                        || orcamento.Status == StatusOrcamentoEnum.Pedido)
                {
                    if (!ConfirmBudgetStatus())
                        return;
                }
                else
                {
                    if (orcamento.Status == StatusOrcamentoEnum.Cancelado)
                        return;

                    // Passing false skips the finish-sale question inside CloseSale.
                    CloseSale(false);

                    // CloseSale sets VendaFinalizada only after its calculation succeeds, and
                    // leaves it unchanged on an empty list, a finalized status, a cancelled
                    // closing dialog or an error.
                    if (!VendaFinalizada)
                        return;
                }
            }

            // The form closes only after the quote was confirmed or the sale was closed.
            this.Close();
        }

        /// <summary>
        /// Confirma o orçamento e o grava como pedido
        /// </summary>
        private bool ConfirmBudgetStatus()
        {
            Orcamento orcamento = bsDados.DataSource as Orcamento;

            if (orcamento != null)
            {
                var resposta = XtraMessageBox.Show(UtilizarResource.GerarConta,
                        UtilizarResource.RelatorioVendas,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);

                if (resposta == DialogResult.Yes)
                {
                    // Only an open budget is validated and promoted to Pedido, and an existing
                    // order is just updated and printed again.
                    if (orcamento.Status == StatusOrcamentoEnum.Aberto)
                    {
                        // A failed item validation returns false, so ProcessBudgetAction keeps the
                        // form open.
                        if (!orcamento.ValidarItens(true))
                            return false;

                        orcamento.Status = StatusOrcamentoEnum.Pedido;
                    }

                    // The budget is updated before it is printed, so the print reflects the new
                    // status.
                    AtualizarOrcamento();
                    ImprimirOrcamento();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Método para finalizar o orçamento e a venda
        /// </summary>
        private void CloseSale(bool validarValorBaseCRT = true)
        {
            Orcamento orcamento = bsDados.DataSource as Orcamento;

            // There is no null check here, so callers must have a budget bound.
            if (orcamento.Items.Count == 0)
            {
                XtraMessageBox.Show(UtilizarResource.OrcamentoVendaSemProdutoInformado,
                    UtilizarResource.RelatorioVendas,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }

            if (orcamento.Status == StatusOrcamentoEnum.Finalizado)
            {
                XtraMessageBox.Show(UtilizarResource.UsarSatParaSefazOnline,
                    UtilizarResource.RelatorioVendas,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }

            // When validarValorBaseCRT is false, the condition short-circuits and the question is
            // never shown.
            if (!validarValorBaseCRT || XtraMessageBox.Show(UtilizarResource.DesejaFinalizarVenda,
                UtilizarResource.RelatorioVendas,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // A positive CRT value requires the closing dialog. If it is not confirmed, a
                    // warning is shown whose answer is not read, and the sale stays unfinished.
                    if (orcamento.ValorCRT > decimal.Zero)
                    {
                        using (frmFechamentoVenda frm = new frmFechamentoVenda(orcamento, true, decimal.Zero))
                        {
                            if (frm.ShowDialog() != DialogResult.OK)
                            {
                                XtraMessageBox.Show(
                                            UtilizarResource.OrcamentoPossuiDescontoCRTGerarParcelas,
                                            UtilizarResource.Atencao,
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Warning);
                                return;
                            }
                        }
                    }

                    // If Calcular throws, VendaFinalizada is not set and the catch reports the
                    // error.
                    OrcamentoCalculoDAO.Calcular(orcamento, true, false, null, false);

                    VendaFinalizada = true;
                }
                catch (Exception ex)
                {
                    // The error text is the resource message followed directly by the exception
                    // trail.
                    XtraMessageBox.Show(Resources.OrcamentoErroCalcularDescontoCRT + ex.RetornarRastroPilhaExceptions()
                       , UtilizarResource.RelatorioVendas
                       , MessageBoxButtons.OK
                       , MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Salva o orçamento e fecha a tela
        /// </summary>
        public override void Salvar()
        {
            // The backup job runs before the budget is recorded.
            if (AppInfo.Configuracao.GerarBackupAoSalvar)
            {
                OpenBudgetDialog();
            }

            GravarOrcamento();
            Close();
        }

        private void OpenBudgetDialog()
        {
            var contexto = new BudgetDialogContext();
            contexto.Budget = bsDados.DataSource as Orcamento;

            // The backup rule runs through ThreadHelper.ExecThread, with the batch message and the
            // context holding the current budget.
            ThreadHelper.ExecThread(Resources.BatchGerarBackup, new Action(contexto.ApplyBudgetRule));
        }

        #endregion

        #endregion
    }
}
