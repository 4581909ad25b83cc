/*
 * Holds the result of one fetch from the Mercos API, with one list for each kind of record.
 * BuscarDadosAsync first clears every list. It then asks the controller for each kind in turn,
 * passing the UltimaAlteracao of the caller's last known record of that kind, or null when there
 * is none. The calls run one after another, never in parallel, and the controller property must be
 * set before the method is called.
 */
using Gestor.Controllers;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Gestor.Modelos.Mercos {
    public class SincronizacaoMercos {
        /// <summary>
        /// Used for every API call in BuscarDadosAsync. It stays null until a caller assigns it.
        /// </summary>
        private MercosController _controller;
        private List<ProdutoMercos> _syncProdutos;
        private List<FormaPagamentoMercos> _syncFormasPagamento;
        private List<CondicaoPagamentoMercos> _syncCondicoesPagamento;
        private List<PedidoMercos> _syncPedidos;
        private List<ClienteMercos> _syncClientes;
        private List<VendedorMercos> _syncVendedores;

        public SincronizacaoMercos() { }

        public MercosController controller {
            get { return _controller; }
            set { _controller = value; }
        }

        public List<ProdutoMercos> SyncProdutos {
            get { return _syncProdutos; }
            set { _syncProdutos = value; }
        }

        public List<FormaPagamentoMercos> SyncFormasPagamento {
            get { return _syncFormasPagamento; }
            set { _syncFormasPagamento = value; }
        }

        public List<CondicaoPagamentoMercos> SyncCondicoesPagamento {
            get { return _syncCondicoesPagamento; }
            set { _syncCondicoesPagamento = value; }
        }

        public List<PedidoMercos> SyncPedidos {
            get { return _syncPedidos; }
            set { _syncPedidos = value; }
        }

        public List<ClienteMercos> SyncClientes {
            get { return _syncClientes; }
            set { _syncClientes = value; }
        }

        public List<VendedorMercos> SyncVendedores {
            get { return _syncVendedores; }
            set { _syncVendedores = value; }
        }

        /// <summary>
        /// The parameter order differs from the fetch order (condition comes after order here, but
        /// is fetched before it). Pass null for any kind that has no prior record.
        /// </summary>
        public async Task BuscarDadosAsync(
            ProdutoMercos ultimoProduto,
            FormaPagamentoMercos ultimaFormaPagamento,
            PedidoMercos ultimoPedido,
            CondicaoPagamentoMercos ultimaCondicaoPagamento,
            VendedorMercos ultimoVendedor,
            ClienteMercos ultimoCliente) {
            // Resetting first means that, after a failed call, the later lists are empty instead
            // of holding a previous run's data.
            SyncProdutos = new List<ProdutoMercos>();
            SyncFormasPagamento = new List<FormaPagamentoMercos>();
            SyncCondicoesPagamento = new List<CondicaoPagamentoMercos>();
            SyncPedidos = new List<PedidoMercos>();
            SyncClientes = new List<ClienteMercos>();
            SyncVendedores = new List<VendedorMercos>();

            try {
                // Obter todos os produtos
                var produtos = await controller.GetAllProdutos(ultimoProduto?.UltimaAlteracao);
                // Each list is the one the controller returns, assigned as is. A null return
                // leaves the property null.
                SyncProdutos = produtos;

                // Obter todas as formas de pagamento
                var formasPag = await controller.GetAllFormasPagamento(ultimaFormaPagamento?.UltimaAlteracao);
                SyncFormasPagamento = formasPag;

                // Obter todas as condições de pagamento
                var condicoesPag = await controller.GetAllCondicoesPagamento(ultimaCondicaoPagamento?.UltimaAlteracao);
                SyncCondicoesPagamento = condicoesPag;

                // Obter todos os pedidos
                var pedidos = await controller.GetAllPedidos(ultimoPedido?.UltimaAlteracao);
                SyncPedidos = pedidos;

                // Obter todos os clientes
                var clientes = await controller.GetAllClientes(ultimoCliente?.UltimaAlteracao);
                SyncClientes = clientes;

                // Obter todos os vendedores
                var vendedor = await controller.GetAllVendedores(ultimoVendedor?.UltimaAlteracao);
                SyncVendedores = vendedor;
            } catch (Exception ex) {
                // Any failure is rethrown wrapped, with the original as InnerException, including
                // a null controller. Lists fetched before the failure keep their data.
                throw new Exception("Erro ao buscar dados da api da Mercos.", ex);
            }
        }
    }
}
