// Proxies de chamadas ocultas (SingletonHolder6).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class SingletonHolder632
    {
        public static void BaseDispose(object a0, bool a1) => throw Oculto.Chamada("SingletonHolder632.BaseDispose");
    }

    internal static partial class SingletonHolder65
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SingletonHolder65.Call");
    }
}
