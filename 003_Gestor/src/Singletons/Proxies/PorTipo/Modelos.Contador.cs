// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.Contador.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class InstanceHolder085
    {
        public static global::Gestor.Modelos.Contador Invoke(object a0) => throw Oculto.Chamada("InstanceHolder085.Invoke");
    }

    internal static partial class SingletonHolder09914
    {
        public static global::System.Collections.Generic.IEnumerator<global::Gestor.Modelos.Contador> Invoke(object a0) => throw Oculto.Chamada("SingletonHolder09914.Invoke");
    }
}
