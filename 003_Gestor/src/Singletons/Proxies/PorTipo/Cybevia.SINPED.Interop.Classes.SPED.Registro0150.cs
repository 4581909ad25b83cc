// Proxies de chamadas ocultas cujas assinaturas nomeiam Cybevia.SINPED.Interop.Classes.SPED.Registro0150.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class ProxyHolder04
    {
        public static global::System.Collections.Generic.List<global::Cybevia.SINPED.Interop.Classes.SPED.Registro0150>.Enumerator Invoke(object a0) => throw Oculto.Chamada("ProxyHolder04.Invoke");
    }

    internal static partial class SelfInstanceHolder0132
    {
        public static bool Call(ref global::System.Collections.Generic.List<global::Cybevia.SINPED.Interop.Classes.SPED.Registro0150>.Enumerator a0) => throw Oculto.Chamada("SelfInstanceHolder0132.Call");
    }

    internal static partial class SingletonHolder963
    {
        public static global::Cybevia.SINPED.Interop.Classes.SPED.Registro0150 Call(ref global::System.Collections.Generic.List<global::Cybevia.SINPED.Interop.Classes.SPED.Registro0150>.Enumerator a0) => throw Oculto.Chamada("SingletonHolder963.Call");
    }
}
