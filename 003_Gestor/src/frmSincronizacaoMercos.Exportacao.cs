using Gestor.Modelos.Mercos;
using Gestor.Modelos.Mercos.Integracao;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gestor.Modelos;
using DevExpress.XtraEditors.Controls;
using NHibernate.Linq;
using System.Linq;

namespace Gestor
{
    public partial class frmSincronizacaoMercos : Padrao.JanelaSemDados
    {
        /// <summary>
        /// Trata os botões do navegador do grid de integração de produtos Mercos.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Verifica se o botão pressionado é o botão customizado (Append/Custom1).
                if (e.Button.ButtonType == NavigatorButtonType.Custom)
                {
                    // Índice opcional (se precisar de algo na tupla)..
                    int index = 0;

                    // Verifica se existe pelo menos 1 item no gridView de produtos.
                    if (gridView.RowCount > 0)
                    {
                        // The first selected row is used. If the grid has rows but none is
                        // selected, this indexing throws and the catch below shows that message.
                        index = gridView.GetSelectedRows()[0];

                        // Recupera o item de produto diretamente da fonte de dados.
                        var produtoMercos = (IntegracaoProdutoMercos)gridView.GetRow(index);
                        // Cria o formulário de edição de produto.
                        var formEdicao = new frmProduto(produtoMercos);
                        // Abre o formulário modificado como modal.
                        var modalModificado = formEdicao.ShowDialog();

                        // Após o fechamento do modal de modificação, vai ser atualizado a referencia do produto "destino" do Mercos.
                        // Isso é importante pois, usuário pode alterar novamente o produto "destino" posteriormente.
                        var listaProdutos = LoadProdutos();
                        // The cast yields null when ProdutoCybevia is not a Produto, so that case
                        // ends up in the "not linked" branch just like an empty selection.
                        var produtoEncontrado = formEdicao.ProdutoCybevia != null ? formEdicao.ProdutoCybevia as Produto : null;

                        // Produto não foi encontrado, exibe um modal indicando que não foi selecionado um produto de integração (de destino).
                        if (produtoEncontrado == null || produtoEncontrado.Id == 0)
                        {
                            // Produto não foi encontrado, indica para o usuário que não foi possível encontrar, logo não vai ser transferido as informações.
                            DialogResult erroEncontrarProduto = System.Windows.Forms.MessageBox.Show(
                                "Produto não vinculado!\nNenhuma informação será transferida sem o produto de integração."
                                , "Gestor"
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Information);
                        }
                        else // Produto selecionado, logo, vai ser atualizado o Id do produto destino no banco dentro do produto selecionado pelo usuário no grid.
                        {
                            // This runs only after a product with a nonzero Id was chosen, so the
                            // link is set to that Id. It changes the grid item in memory; saving
                            // it is left to other code.
                            produtoMercos.ProdutoCybeviaId = produtoEncontrado == null ? (int?)null : produtoEncontrado.Id;
                            // The grid is refreshed so the new link appears in the row without
                            // reloading.
                            gridControl.RefreshDataSource();
                        }
                    }
                }
                // Verifica se o botão foi o de Edit.
                else if (e.Button.ButtonType == NavigatorButtonType.Edit)
                {
                    // Recupera a tupla no índice indicado.
                    var index = gridView.GetSelectedRows()[0];
                    // Recupera a tupla.
                    var produtoMercos = (IntegracaoProdutoMercos)gridView.GetRow(index);
                    // Verifica se o produto está mapeado. Caso, encontrado, abre o formulário de detalhe do produto.
                    int? product_id_mercos = produtoMercos.ProdutoCybeviaId;

                    // SELECT * FROM PRODUTO WHERE PRODUTO.product_id = @PRODUTO_ID
                    Produto cybeviaProdutoMercos;

                    // A row with no linked Id raises the same message as a link to a missing
                    // product. The catch then shows it to the user.
                    if(product_id_mercos != null)
                    {
                        // The session stays open around AbrirJanelaProduto because the product
                        // window is given this session.
                        using (var session = DaoFactory.SessionFactory.OpenSession())
                        {
                            var query = from p in session.Query<Produto>()
                                        where p.Id == product_id_mercos
                                        select p;

                            // A stored Id that matches no Produto is treated as unlinked. Count
                            // and FirstOrDefault each run their own query against the database.
                            if(query.Count() == 0)
                            {
                                throw new Exception("Produto não vinculado!");
                            }
                            else
                            {
                                cybeviaProdutoMercos = query.FirstOrDefault();
                                FormularioGerenciador.AbrirJanelaProduto(session, cybeviaProdutoMercos);
                            }
                        }
                    }
                    else
                    {
                        throw new Exception("Produto não vinculado!");
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure in this handler, including a missing selection, ends here and is
                // shown as an information message, never rethrown.
                DialogResult formasExpedicao = System.Windows.Forms.MessageBox.Show(ex.Message, "Gestor", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Inicia a sincronização com o Mercos.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleRunSynchronization(object sender, EventArgs e)
        {
            RunSynchronization();
        }

        /// <summary>
        /// Método para juntar todas as etapas de integração de dados com o Mercos.
        /// Dados serão exportados e importados do Mercos para o nosso sistema.
        /// </summary>
        private void RunSynchronization()
        {
            try
            {
                // The indicator is shown before syncing and hidden on both the success and failure
                // paths, so an error never leaves it on screen.
                Gerenciador.MostraIndicadorProcessamento("Sincronizando...");

                // Sincroniza os pedidos com o Mercos.
                SyncOrders();

                Gerenciador.EscondeIndicadorProcessamento();
            }
            catch(Exception exception)
            {
                Gerenciador.EscondeIndicadorProcessamento();
                // A sync failure is reported with an error icon, unlike the grid handler, which
                // uses an information icon.
                DialogResult erroSincronizacao = System.Windows.Forms.MessageBox.Show(exception.Message, "Gestor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Chamadas - Métodos principais de integração (Acessam API).

        #region Exportação

        /// <summary>
        /// Importação e Exportação todas as formas de pagamento (arquivo).
        /// </summary>
        private void SyncFormasPagamento2()
        {
            try
            {
                // If the binding source holds something other than this list type, the cast gives
                // null and nothing is synced.
                var lista = bindingSourceFormasPagamento.DataSource as List<IntegracaoFormasPagamentoMercos>;

                if(lista != null)
                {
                    foreach (var item in lista)
                    {
                        // For each item, SyncPaymentMethods2 runs before SyncPaymentMethods. A
                        // failure stops the loop, leaving the remaining items unprocessed.
                        SyncPaymentMethods2(item);
                        // Inicia a integração das formas de pagamento do Mercos com o sistema (Vincula com o status de PEDIDO).
                        SyncPaymentMethods(item);
                    }
                }
            }
            catch (Exception ex)
            {
                // The bare throw keeps the original stack trace and passes the error to the
                // caller, such as RunSynchronization, which shows it.
                throw;
            }
        }

        /// <summary>
        /// Importação e exportação dos dados de vendedor com o sistema Mercos.
        /// </summary>
        private void SyncVendedores2()
        {
            try
            {
                var lista = bindingSourceVendedores.DataSource as List<IntegracaoVendedoresMercos>;

                if (lista != null)
                {
                    foreach (var item in lista)
                    {
                        // Each seller's customers are validated before that seller is synced. An
                        // exception here skips the sync for this seller and for all later ones.
                        ValidateSellerCustomers(item);
                        SyncSellers(item);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Exporta os dados dos clientes do Gestor para o sistema Mercos.
        /// </summary>
        private void SyncClientes2()
        {
            try
            {
                var lista = bindingSourceClientes.DataSource as List<IntegracaoClientesMercos>;

                if (lista != null)
                {
                    foreach (var item in lista)
                    {
                        // SyncCustomers runs before SyncCustomers2 for each client. The first
                        // exception ends the whole loop.
                        SyncCustomers(item);
                        SyncCustomers2(item);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Importação e exportação das condições de pagamento com o sistema Mercos.
        /// </summary>
        private void SyncCondicoesPagamento2()
        {
            try
            {
                var lista = bindingSourceCondicoesPagamento.DataSource as List<IntegracaoCondicoesPagamentoMercos>;

                if (lista != null)
                {
                    foreach (var item in lista)
                    {
                        // SyncPaymentTerms2 precedes SyncPaymentTerms for each payment term.
                        SyncPaymentTerms2(item);
                        SyncPaymentTerms(item);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Exporta os dados dos produtos de integração para o Mercos.
        /// </summary>
        private void SyncProdutos2()
        {
            try
            {
                var lista = bindingSourceProdutos.DataSource as List<IntegracaoProdutoMercos>;

                if (lista != null)
                {
                    foreach (var item in lista)
                    {
                        // SyncProducts2 runs before SyncProducts for each product. A null
                        // DataSource or one of another type skips the loop.
                        SyncProducts2(item);
                        SyncProducts(item);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #endregion

        #endregion
    }
}
