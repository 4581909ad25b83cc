/*
 * Loads one complete Mercos order through the given integration, hands it to a new NHibernate
 * session's Save, and fills this form's lookups and product grid from it. Each order item, and the
 * order's client, seller, payment condition and payment method ids, must match a stored Mercos
 * record, or an exception stops the work. A matching local record (product, correntista, payment
 * plan, Titulo) is optional and only used when found. The session lives for this one call and is
 * disposed in the finally block.
 */
using DevExpress.XtraEditors;
using Gestor.Modelos;
using Gestor.Modelos.Mercos;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace Gestor
{
    public partial class frmSincronizacaoMercosProdutos : Gestor.Padrao.JanelaSemDados
    {
        /// <summary>
        /// Throws on the first missing Mercos record; lookups already set before that point keep
        /// their new values.
        /// </summary>
        public void BuscarDadosPedidoMercos(IntegracaoPedidosMercos integracao)
        {
            // Opened before the try so the finally block can always dispose it, on success or on a
            // thrown exception.
            ISession sessao = FabricaDeSessao.CriarSessao();
            try
            {

            // A null result stops the method here, before any session work or form change.
            var pedidoMercos = integracao.BuscarDadosCompletosPedidoMercos();

            if (pedidoMercos == null)
                throw new Exception("Pedido Mercos não encontrado!");

            sessao.Save(pedidoMercos);

            // Gets one entry per order item, in item order, so an item list with the same product
            // twice yields two entries.
            List<IntegracaoProdutoMercos> listaSalvar = new List<IntegracaoProdutoMercos>();

            foreach (var itemPedido in pedidoMercos.Itens)
            {
                // Takes the first ProdutoMercos whose IdMercos equals the item's ProdutoId; none
                // found throws and asks for a new product sync.
                var produtoMercos = sessao.QueryOver<ProdutoMercos>()
                    .Where(p => p.IdMercos == itemPedido.ProdutoId)
                    .List()
                    .FirstOrDefault();

                if (produtoMercos == null)
                {
                    throw new Exception("Produto Mercos associado do Pedido Mercos não encontrado!" +
                        Environment.NewLine + Environment.NewLine +
                        "Execute a Sincronização de Produtos do Mercos novamente.");
                }

                // The local Produto match is optional: with no match ProdutoId stays null instead
                // of failing.
                var produto = sessao.QueryOver<Produto>()
                    .Where(p => p.IdMercos == produtoMercos.IdMercos)
                    .List()
                    .FirstOrDefault();

                IntegracaoProdutoMercos integracaoProdutoMercos = new IntegracaoProdutoMercos();

                integracaoProdutoMercos.ProdutoMercos = produtoMercos;
                integracaoProdutoMercos.ProdutoId = produto?.Id;

                listaSalvar.Add(integracaoProdutoMercos);
            }

            // An id of zero or less skips the section, so for example ClienteId 0 leaves the
            // client lookups as they were.
            if (pedidoMercos.ClienteId > 0)
            {
                var clienteMercos = sessao.QueryOver<ClienteMercos>().Where(p => p.IdMercos == pedidoMercos.ClienteId).List().FirstOrDefault();

                if (clienteMercos == null)
                    throw new Exception("Cliente Mercos associado do Pedido Mercos não encontrado!");

                clienteLookUp.EditValue = clienteMercos;

                // The client's correntista goes to the origin lookup; with no match that lookup
                // keeps its previous value.
                var correntista = sessao.QueryOver<Correntista>().Where(p => p.IdMercosCliente == clienteMercos.IdMercos).List().FirstOrDefault();

                if (correntista != null)
                {
                    lookupCorrentistaOrigem.EditValue = correntista;
                }
            }

            if (pedidoMercos.CriadorId > 0)
            {
                var vendedorMercos = sessao.QueryOver<VendedorMercos>().Where(p => p.IdMercos == pedidoMercos.CriadorId).List().FirstOrDefault();

                if (vendedorMercos == null)
                    throw new Exception("Vendedor Mercos associado do Pedido Mercos não encontrado!");

                lookupVendedor.EditValue = vendedorMercos;

                // The seller is linked through IdMercosVendedor, and its correntista fills the
                // destination lookup.
                var criador = sessao.QueryOver<Correntista>().Where(p => p.IdMercosVendedor == vendedorMercos.IdMercos).List().FirstOrDefault();

                if (criador != null)
                {
                    lookupCorrentistaDestino.EditValue = criador;
                }
            }

            if (pedidoMercos.CondicaoPagamentoId > 0)
            {
                var condicaoPagamentoMercos = sessao.QueryOver<CondicaoPagamentoMercos>().Where(p => p.IdMercos == pedidoMercos.CondicaoPagamentoId).List().FirstOrDefault();

                if (condicaoPagamentoMercos == null)
                    throw new Exception("Condição de Pagamento Mercos associada do Pedido Mercos não encontrada!");

                condicaoPagamentoLookUp.EditValue = condicaoPagamentoMercos;

                // The payment plan is matched on the same IdMercos as the Mercos payment
                // condition.
                var planoPagamento = sessao.QueryOver<PlanoPagamento>().Where(p => p.IdMercos == condicaoPagamentoMercos.IdMercos).List().FirstOrDefault();

                if (planoPagamento != null)
                {
                    lookupPlanoPagamento.EditValue = planoPagamento;
                }
            }

            if (pedidoMercos.FormaPagamentoId > 0)
            {
                var formaPagamentoMercos = sessao.QueryOver<FormaPagamentoMercos>().Where(p => p.IdMercos == pedidoMercos.FormaPagamentoId).List().FirstOrDefault();

                if (formaPagamentoMercos == null)
                    throw new Exception("Forma de Pagamento Mercos associada do Pedido Mercos não encontrada!");

                formaPagamentoLookUp.EditValue = formaPagamentoMercos;

                // The payment method is matched to a Titulo by IdMercos and shown in the Titulo
                // lookup.
                var formaPagamento = sessao.QueryOver<Titulo>().Where(p => p.IdMercos == formaPagamentoMercos.IdMercos).List().FirstOrDefault();

                if (formaPagamento != null)
                {
                    lookupTitulo.EditValue = formaPagamento;
                }
            }

            // The grid is bound only after every section passed, so a thrown exception leaves its
            // previous rows in place.
            produtosBindingSource.DataSource = listaSalvar;
            gridViewProdutos.RefreshData();
            }
            finally
            {
                sessao.Dispose();
            }
        }
    }
}
