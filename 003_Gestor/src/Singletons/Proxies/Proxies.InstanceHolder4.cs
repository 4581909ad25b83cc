// Proxies de chamadas ocultas (InstanceHolder4).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class InstanceHolder472
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("InstanceHolder472.Call");
    }
}
