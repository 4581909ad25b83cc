// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.InventarioItem.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class Holder1012
    {
        public static global::Gestor.Modelos.InventarioItem Invoke(object a0) => throw Oculto.Chamada("Holder1012.Invoke");
    }

    internal static partial class SharedSingleton139
    {
        public static global::System.Collections.Generic.IEnumerator<global::Gestor.Modelos.InventarioItem> Invoke(object a0) => throw Oculto.Chamada("SharedSingleton139.Invoke");
    }
}
