// Proxies de chamadas ocultas cujas assinaturas nomeiam Sellalor.Thinfinity.JSExecuteMethodEventArgs.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class SingletonHolder0335
    {
        public static global::Sellalor.Thinfinity.JSExecuteMethodEventArgs Invoke() => throw Oculto.Chamada("SingletonHolder0335.Invoke");
    }
}
