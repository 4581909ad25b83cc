// Proxies de chamadas ocultas (SingletonHolder5).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class SingletonHolder53
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder53.Invoke");
    }

    internal static partial class SingletonHolder534
    {
        public static void Invoke(object a0, string a1) => throw Oculto.Chamada("SingletonHolder534.Invoke");
    }

    internal static partial class SingletonHolder543
    {
        public static decimal Apply(object a0) => throw Oculto.Chamada("SingletonHolder543.Apply");
    }
}
