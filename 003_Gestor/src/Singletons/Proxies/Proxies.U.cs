// Proxies de chamadas ocultas (U).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class Utils
    {
        public static void SetModelParameters(object a0, object a1) => throw Oculto.Chamada("Utils.SetModelParameters");
    }

    internal static partial class Utopia
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Utopia.Invoke");
    }
}
