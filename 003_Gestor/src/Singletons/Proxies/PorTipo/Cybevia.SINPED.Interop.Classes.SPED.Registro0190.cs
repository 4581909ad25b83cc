// Proxies de chamadas ocultas cujas assinaturas nomeiam Cybevia.SINPED.Interop.Classes.SPED.Registro0190.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class InstanceHolder1464
    {
        public static global::Cybevia.SINPED.Interop.Classes.SPED.Registro0190 Call() => throw Oculto.Chamada("InstanceHolder1464.Call");
    }
}
