// Proxies de chamadas ocultas (SingletonHolder3).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class SingletonHolder302
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SingletonHolder302.Call");
    }

    internal static partial class SingletonHolder313
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder313.Invoke");
    }

    internal static partial class SingletonHolder322
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder322.Invoke");
    }

    internal static partial class SingletonHolder324
    {
        public static global::System.Drawing.Image GetImage() => throw Oculto.Chamada("SingletonHolder324.GetImage");
        public static global::System.Drawing.Image c579af201a053d118931ef6c56b60d873() => throw Oculto.Chamada("SingletonHolder324.c579af201a053d118931ef6c56b60d873");
    }
}
