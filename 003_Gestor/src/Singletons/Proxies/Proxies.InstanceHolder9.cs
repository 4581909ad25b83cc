// Proxies de chamadas ocultas (InstanceHolder9).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class InstanceHolder93
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("InstanceHolder93.Call");
    }

    internal static partial class InstanceHolder98
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("InstanceHolder98.Call");
        public static object Invoke(object a0) => throw Oculto.Chamada("InstanceHolder98.Invoke");
    }
}
