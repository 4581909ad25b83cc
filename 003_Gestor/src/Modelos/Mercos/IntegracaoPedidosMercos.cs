/*
 * Pairs an order with a local Orcamento and two independent flags, both false by default.
 */
using Newtonsoft.Json;

namespace Gestor.Modelos.Mercos
{
    public class IntegracaoPedidosMercos
    {
        public IntegracaoPedidosMercos() { }

        public PedidoMercos PedidoMercos { get; set; }
        public Orcamento OrcamentoCybevia { get; set; }
        public bool Sincronizado { get; set; }
        public bool SincrozinarPedido { get; set; }
    }
}
