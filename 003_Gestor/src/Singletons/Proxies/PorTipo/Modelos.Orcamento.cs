// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.Orcamento.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class InstanceHolder03810
    {
        public static global::System.Collections.Generic.IEnumerator<global::Gestor.Modelos.Orcamento> Invoke(object a0) => throw Oculto.Chamada("InstanceHolder03810.Invoke");
    }

    internal static partial class SelfHolder19
    {
        public static global::Gestor.Modelos.Orcamento Invoke(int a0) => throw Oculto.Chamada("SelfHolder19.Invoke");
    }

    internal static partial class SingletonHolder1215
    {
        public static global::Gestor.Modelos.Orcamento Call(string a0) => throw Oculto.Chamada("SingletonHolder1215.Call");
    }

    internal static partial class SingletonHolder410
    {
        public static global::Gestor.Modelos.Orcamento Call() => throw Oculto.Chamada("SingletonHolder410.Call");
    }
}
