// Proxies de chamadas ocultas cujas assinaturas nomeiam Cybele.Thinfinity.JSPropertyChangeEventArgs.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class SingletonHolder14010
    {
        public static global::Cybele.Thinfinity.JSPropertyChangeEventArgs Invoke() => throw Oculto.Chamada("SingletonHolder14010.Invoke");
    }
}
