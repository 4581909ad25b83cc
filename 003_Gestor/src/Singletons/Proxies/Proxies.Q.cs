// Proxies de chamadas ocultas (Q).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class QuantityComparer
    {
        public static bool Invoke(object a0, object a1) => throw Oculto.Chamada("QuantityComparer.Invoke");
    }

    internal static partial class QuantityThresholdComparer
    {
        public static bool Invoke(object a0, object a1) => throw Oculto.Chamada("QuantityThresholdComparer.Invoke");
    }

    internal static partial class Quarry
    {
        public static void Invoke(object a0, global::System.Drawing.ContentAlignment a1) => throw Oculto.Chamada("Quarry.Invoke");
        public static void SetAlignment(object a0, global::System.Drawing.ContentAlignment a1) => throw Oculto.Chamada("Quarry.SetAlignment");
    }

    internal static partial class QueryFilterHolder
    {
        public static dynamic Invoke(object a0, global::System.Delegate a1) => throw Oculto.Chamada("QueryFilterHolder.Invoke");
    }
}
