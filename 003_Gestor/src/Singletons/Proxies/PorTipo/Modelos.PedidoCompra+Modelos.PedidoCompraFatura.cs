// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.PedidoCompra, Modelos.PedidoCompraFatura.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class PurchaseOrderLinker
    {
        public static void SetPedidoCompra(global::Gestor.Modelos.PedidoCompraFatura a0, global::Gestor.Modelos.PedidoCompra a1) { a0.PedidoCompra = a1; }
    }

    internal static partial class SentinelHolder12
    {
        public static global::System.Collections.Generic.IList<global::Gestor.Modelos.PedidoCompraFatura> GetFaturas(global::Gestor.Modelos.PedidoCompra a0) => a0.Faturas;
    }
}
