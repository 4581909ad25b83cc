// Proxies de chamadas ocultas cujas assinaturas nomeiam Enums.StatusPedidoCompraEnum, Modelos.PedidoCompra.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class InstanceHolder1202
    {
        public static global::Gestor.Enums.StatusPedidoCompraEnum GetStatus(global::Gestor.Modelos.PedidoCompra a0) => a0.Status;
    }
}
