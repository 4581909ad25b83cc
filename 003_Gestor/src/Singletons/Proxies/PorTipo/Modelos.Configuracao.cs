// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.Configuracao.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class InstanceHolder872
    {
        public static global::Gestor.Modelos.Configuracao Invoke(object a0) => throw Oculto.Chamada("InstanceHolder872.Invoke");
    }
}
