// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.OrcamentoItemLog.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class InternalHolder093
    {
        public static global::Gestor.Modelos.OrcamentoItemLog CreateItemLog() => throw Oculto.Chamada("InternalHolder093.CreateItemLog");
        public static global::Gestor.Modelos.OrcamentoItemLog Invoke() => throw Oculto.Chamada("InternalHolder093.Invoke");
    }
}
