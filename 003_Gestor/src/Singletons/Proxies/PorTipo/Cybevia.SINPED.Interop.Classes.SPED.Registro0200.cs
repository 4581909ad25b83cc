// Proxies de chamadas ocultas cujas assinaturas nomeiam Cybevia.SINPED.Interop.Classes.SPED.Registro0200.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class DefaultHolder104
    {
        public static global::Cybevia.SINPED.Interop.Classes.SPED.Registro0200 Call() => throw Oculto.Chamada("DefaultHolder104.Call");
    }
}
