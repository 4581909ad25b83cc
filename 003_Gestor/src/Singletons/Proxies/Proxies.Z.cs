// Proxies de chamadas ocultas (Z).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class ZephyrHolder
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("ZephyrHolder.Invoke");
    }
}
