// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.NotaFiscalItem.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class InstanceHolder0436
    {
        public static global::System.Collections.Generic.IEnumerator<global::Gestor.Modelos.NotaFiscalItem> Call(object a0) => throw Oculto.Chamada("InstanceHolder0436.Call");
        public static global::System.Collections.Generic.IEnumerator<global::Gestor.Modelos.NotaFiscalItem> Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0436.Invoke");
    }

    internal static partial class SingletonHolder10911
    {
        public static global::Gestor.Modelos.NotaFiscalItem Call(object a0) => throw Oculto.Chamada("SingletonHolder10911.Call");
        public static global::Gestor.Modelos.NotaFiscalItem Invoke(object a0) => throw Oculto.Chamada("SingletonHolder10911.Invoke");
    }
}
