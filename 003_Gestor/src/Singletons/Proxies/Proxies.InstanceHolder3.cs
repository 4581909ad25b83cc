// Proxies de chamadas ocultas (InstanceHolder3).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class InstanceHolder302
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder302.Invoke");
    }

    internal static partial class InstanceHolder322
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder322.Invoke");
    }

    internal static partial class InstanceHolder37
    {
        public static void Invoke(object a0, global::System.DateTime a1) => throw Oculto.Chamada("InstanceHolder37.Invoke");
    }

    internal static partial class InstanceHolder392
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("InstanceHolder392.Invoke");
    }
}
