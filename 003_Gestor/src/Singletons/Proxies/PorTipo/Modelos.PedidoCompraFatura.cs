// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.PedidoCompraFatura.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class CollectionAdder
    {
        public static void Add(global::System.Collections.Generic.ICollection<global::Gestor.Modelos.PedidoCompraFatura> a0, global::Gestor.Modelos.PedidoCompraFatura a1) => a0.Add(a1);
    }

    internal static partial class Holder0236
    {
        public static bool Remove(global::System.Collections.Generic.ICollection<global::Gestor.Modelos.PedidoCompraFatura> a0, global::Gestor.Modelos.PedidoCompraFatura a1) => a0.Remove(a1);
    }

    internal static partial class SingletonHolder1176
    {
        public static global::Gestor.Modelos.PedidoCompraFatura Create() => throw Oculto.Chamada("SingletonHolder1176.Create");
    }
}
