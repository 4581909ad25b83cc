// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.NotaFiscal.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class EnumeratorCurrent
    {
        public static global::Gestor.Modelos.NotaFiscal Invoke(ref global::System.Collections.Generic.List<global::Gestor.Modelos.NotaFiscal>.Enumerator a0) => throw Oculto.Chamada("EnumeratorCurrent.Invoke");
    }

    internal static partial class InstanceHolder0122
    {
        public static global::System.Collections.Generic.List<global::Gestor.Modelos.NotaFiscal>.Enumerator Call(object a0) => throw Oculto.Chamada("InstanceHolder0122.Call");
    }

    internal static partial class IvoryKestrel2
    {
        public static global::Gestor.Modelos.NotaFiscal Execute() => throw Oculto.Chamada("IvoryKestrel2.Execute");
    }

    internal static partial class Marker069
    {
        public static global::System.Collections.Generic.List<global::Gestor.Modelos.NotaFiscal> Invoke() => throw Oculto.Chamada("Marker069.Invoke");
    }

    internal static partial class SelfInstanceHolder130
    {
        public static bool Invoke(ref global::System.Collections.Generic.List<global::Gestor.Modelos.NotaFiscal>.Enumerator a0) => throw Oculto.Chamada("SelfInstanceHolder130.Invoke");
    }
}
