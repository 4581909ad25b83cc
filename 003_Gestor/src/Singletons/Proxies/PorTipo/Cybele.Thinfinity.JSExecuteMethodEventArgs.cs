// Proxies de chamadas ocultas cujas assinaturas nomeiam Cybele.Thinfinity.JSExecuteMethodEventArgs.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class SingletonHolder0335
    {
        public static global::Cybele.Thinfinity.JSExecuteMethodEventArgs Invoke() => throw Oculto.Chamada("SingletonHolder0335.Invoke");
    }
}
