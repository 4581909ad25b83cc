// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.OrcamentoItem.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class Holder0836
    {
        public static global::System.Collections.Generic.List<global::Gestor.Modelos.OrcamentoItem> CreateList() => throw Oculto.Chamada("Holder0836.CreateList");
    }

    internal static partial class Holder1047
    {
        public static global::Gestor.Modelos.OrcamentoItem Invoke() => throw Oculto.Chamada("Holder1047.Invoke");
    }

    internal static partial class InstanceHolder0594
    {
        public static bool MoveNext(ref global::System.Collections.Generic.List<global::Gestor.Modelos.OrcamentoItem>.Enumerator a0) => throw Oculto.Chamada("InstanceHolder0594.MoveNext");
    }

    internal static partial class InstanceHolder06412
    {
        public static global::Gestor.Modelos.OrcamentoItem GetCurrent(object a0) => throw Oculto.Chamada("InstanceHolder06412.GetCurrent");
        public static global::Gestor.Modelos.OrcamentoItem Invoke(object a0) => throw Oculto.Chamada("InstanceHolder06412.Invoke");
    }

    internal static partial class SentinelHolder136
    {
        public static global::System.Collections.Generic.IEnumerator<global::Gestor.Modelos.OrcamentoItem> GetEnumerator(object a0) => throw Oculto.Chamada("SentinelHolder136.GetEnumerator");
        public static global::System.Collections.Generic.IEnumerator<global::Gestor.Modelos.OrcamentoItem> Invoke(object a0) => throw Oculto.Chamada("SentinelHolder136.Invoke");
    }

    internal static partial class SingletonHolder03224
    {
        public static global::System.Collections.Generic.List<global::Gestor.Modelos.OrcamentoItem>.Enumerator GetEnumerator(object a0) => throw Oculto.Chamada("SingletonHolder03224.GetEnumerator");
    }

    internal static partial class SingletonHolder0792
    {
        public static global::Gestor.Modelos.OrcamentoItem GetCurrent(ref global::System.Collections.Generic.List<global::Gestor.Modelos.OrcamentoItem>.Enumerator a0) => throw Oculto.Chamada("SingletonHolder0792.GetCurrent");
    }
}
