// Proxies de chamadas ocultas cujas assinaturas nomeiam Ferramentas.ArquivoINI.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class InstanceHolder069
    {
        public static global::Gestor.Ferramentas.ArquivoINI Invoke(string a0) => throw Oculto.Chamada("InstanceHolder069.Invoke");
    }
}
