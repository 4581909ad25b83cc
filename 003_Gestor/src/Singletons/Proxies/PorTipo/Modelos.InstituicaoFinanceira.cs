// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.InstituicaoFinanceira.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class SingletonHolder13820
    {
        public static global::System.Collections.Generic.List<global::Gestor.Modelos.InstituicaoFinanceira> Call() => throw Oculto.Chamada("SingletonHolder13820.Call");
    }
}
