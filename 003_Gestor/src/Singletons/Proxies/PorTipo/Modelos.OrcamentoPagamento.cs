// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.OrcamentoPagamento.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class HandleRoute
    {
        public static global::System.Collections.Generic.IEnumerator<global::Gestor.Modelos.OrcamentoPagamento> Invoke(object a0) => throw Oculto.Chamada("HandleRoute.Invoke");
    }

    internal static partial class Holder1057
    {
        public static global::Gestor.Modelos.OrcamentoPagamento Invoke(object a0, object a1) => throw Oculto.Chamada("Holder1057.Invoke");
    }
}
