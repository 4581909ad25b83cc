/*
 * Validates one Mercos integration record of each kind (client, payment plan, payment method,
 * product) before it is synced. Each method queries the current session for local rows linked to
 * the record's Mercos id and throws if two or more match. It then throws if the record's resolved
 * local value is null. Nothing is saved or returned, so a caller learns of a problem only through
 * the exception. The methods share only the session from ObterSessaoAtual and can run in any
 * order.
 */
using Gestor.Modelos;
using Gestor.Modelos.Mercos;
using Gestor.Modelos.Mercos.Integracao;
using NFe.Servicos;
using NHibernate.Transform;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmSincronizacaoMercos : Padrao.JanelaSemDados
    {

        /// <summary>
        /// Zero or one matching Correntista passes, so a client not yet linked locally is not an
        /// error here; only duplicates and a missing exit reason stop it.
        /// </summary>
        private void SyncCustomers(IntegracaoClientesMercos integracaoClientesMercos)
        {
            IList<Modelos.Correntista> correntistas = ObterSessaoAtual().QueryOver<Modelos.Correntista>()
                                                .Where(w => w.IdMercosCliente == integracaoClientesMercos.ClienteMercos.IdMercos)
                                                .List();

            // For example, three rows with the same IdMercosCliente put all three names into one
            // message.
            if (correntistas.Count() > 1)
            {
                string correntistasNomesErro = "";
                foreach (var itemCorrentista in correntistas)
                {
                    // Each name is prefixed with a newline, so it starts its own line after "O
                    // Cliente".
                    correntistasNomesErro += Environment.NewLine + itemCorrentista.ToString();
                }

                throw new Exception("O Cliente" + correntistasNomesErro + " estão vinculados ao mesmo cliente do Mercos");
            }

            // A null MotivoSaida means no default exit reason was resolved for this client. The
            // format string uses only {0}, so only the Mercos id appears in the message.
            int? ultimaMotivoSaida = integracaoClientesMercos.MotivoSaida;
            if(ultimaMotivoSaida == null)
                throw new Exception(String.Format("O Motivo de Saída padrão {0} não foi encontado.", integracaoClientesMercos.ClienteMercos.IdMercos, integracaoClientesMercos.ClienteMercos.RazaoSocial, integracaoClientesMercos.ClienteMercos.Cnpj));
        }

        /// <summary>
        /// Applies the same two checks to a payment condition: duplicate PlanoPagamento.IdMercos
        /// values, then a null CondicaoPagamento.
        /// </summary>
        private void SyncPaymentTerms2(IntegracaoCondicoesPagamentoMercos integracaoCondicoesPagamentoMercos)
        {
            IList<Modelos.PlanoPagamento> condicaoPagamentos = ObterSessaoAtual().QueryOver<Modelos.PlanoPagamento>()
                                        .Where(w => w.IdMercos == integracaoCondicoesPagamentoMercos.CondicaoPagamentoMercos.IdMercos)
                                        .List();

            if (condicaoPagamentos.Count() > 1)
            {
                string condicaoPagamentosNomesErro = "";
                foreach (var itemPagamento in condicaoPagamentos)
                {
                    condicaoPagamentosNomesErro += Environment.NewLine + itemPagamento.ToString();
                }

                throw new Exception("O Plano de Pagamentos" + condicaoPagamentosNomesErro + " estão vinculados ao mesmo plano do Mercos");
            }

            int? ultimaCondicao = integracaoCondicoesPagamentoMercos.CondicaoPagamento;
            // The message shows only the Mercos id, because the name passed after it has no
            // placeholder.
            if (ultimaCondicao == null)
                throw new Exception(String.Format("O Plano de Pagamento {0} não foi encontado.", integracaoCondicoesPagamentoMercos.CondicaoPagamentoMercos.IdMercos, integracaoCondicoesPagamentoMercos.CondicaoPagamentoMercos.Nome));
            
        }

        /// <summary>
        /// The duplicate check here matches Correntista.IdMercosVendedor against the payment
        /// method's Mercos id, and the error message speaks of a seller.
        /// </summary>
        private void SyncPaymentMethods2(IntegracaoFormasPagamentoMercos integracaoFormasPagamentoMercos)
        {
            IList<Modelos.Correntista> correntistas = ObterSessaoAtual().QueryOver<Modelos.Correntista>()
                                                .Where(w => w.IdMercosVendedor == integracaoFormasPagamentoMercos.FormaPagamentoMercos.IdMercos)
                                                .List();

            if (correntistas.Count() > 1)
            {
                string correntistasNomesErro = "";
                foreach (var itemCorrentista in correntistas)
                {
                    correntistasNomesErro += Environment.NewLine + itemCorrentista.ToString();
                }

                throw new Exception("O Correntistas" + correntistasNomesErro + " estão vinculados ao mesmo vendedor do Mercos");
            }

            int? ultimaForma = integracaoFormasPagamentoMercos.FormaPagamento;
            // Both placeholders are used, so a method with id 7 and name X is reported as "7 - X".
            if (ultimaForma == null)
                throw new Exception(String.Format("A Forma de Pagamento {0} - {1} não foi encontrada.", integracaoFormasPagamentoMercos.FormaPagamentoMercos.IdMercos, integracaoFormasPagamentoMercos.FormaPagamentoMercos.Nome));
        }

        /// <summary>
        /// Requires at most one Produto per Mercos product id and a resolved MotivoSaida for the
        /// product.
        /// </summary>
        private void SyncProducts2(IntegracaoProdutoMercos integracaoProdutoMercos)
        {
            IList<Modelos.Produto> produtos = ObterSessaoAtual().QueryOver<Modelos.Produto>()
                                .Where(w => w.IdMercos == integracaoProdutoMercos.ProdutoMercos.IdMercos)
                                .List();

            if (produtos.Count() > 1)
            {
                string produtoNomesErro = "";
                foreach (var itemProduto in produtos)
                {
                    produtoNomesErro += Environment.NewLine + itemProduto.ToString();
                }

                throw new Exception("Os Produtos" + produtoNomesErro + " estão vinculados ao mesmo produto do Mercos");
            }

            // A null value stops this product with the exit-reason message, which shows only the
            // Mercos id.
            int? ultimaMotivoSaida = integracaoProdutoMercos.MotivoSaida;
            if (ultimaMotivoSaida == null)
                throw new Exception(String.Format("O Motivo de Saída padrão {0} não foi encontado.", integracaoProdutoMercos.ProdutoMercos.IdMercos, integracaoProdutoMercos.ProdutoMercos.Nome));
        }
    }
}
