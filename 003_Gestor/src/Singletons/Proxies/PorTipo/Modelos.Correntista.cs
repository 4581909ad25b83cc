// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.Correntista.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class MarkerSlot092
    {
        public static global::Gestor.Modelos.Correntista Invoke(object a0) => throw Oculto.Chamada("MarkerSlot092.Invoke");
    }

    internal static partial class SelfInstanceHolder1212
    {
        public static global::Gestor.Modelos.Correntista Call(object a0) => throw Oculto.Chamada("SelfInstanceHolder1212.Call");
    }
}
