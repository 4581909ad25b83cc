// Proxies de chamadas ocultas cujas assinaturas nomeiam Cybevia.SINPED.Interop.Interfaces.SPED.IRegistroC170.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class SingletonHolder0245
    {
        public static global::Cybevia.SINPED.Interop.Interfaces.SPED.IRegistroC170 Call(object a0) => throw Oculto.Chamada("SingletonHolder0245.Call");
    }
}
