// Proxies de chamadas ocultas cujas assinaturas nomeiam Cybevia.SINPED.Interop.Interfaces.SpedFiscal.IRegistro0005.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class SingletonHolder0017
    {
        public static global::Cybevia.SINPED.Interop.Interfaces.SpedFiscal.IRegistro0005 Invoke(object a0) => throw Oculto.Chamada("SingletonHolder0017.Invoke");
    }
}
