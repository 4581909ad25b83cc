// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.Produto.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class EnumeratorCurrent2
    {
        public static global::Gestor.Modelos.Produto Invoke(ref global::System.Collections.Generic.List<global::Gestor.Modelos.Produto>.Enumerator a0) => throw Oculto.Chamada("EnumeratorCurrent2.Invoke");
    }

    internal static partial class InstanceHolder0216
    {
        public static global::System.Collections.Generic.List<global::Gestor.Modelos.Produto>.Enumerator Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0216.Invoke");
    }

    internal static partial class SingletonHolder04716
    {
        public static bool Invoke(ref global::System.Collections.Generic.List<global::Gestor.Modelos.Produto>.Enumerator a0) => throw Oculto.Chamada("SingletonHolder04716.Invoke");
    }
}
