// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.Modelo.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class SharedHolder127
    {
        public static int Call(global::Gestor.Modelos.Modelo a0) => a0.Id;
        public static int GetId(global::Gestor.Modelos.Modelo a0) => a0.Id;
    }

    internal static partial class StaticHolder0632
    {
        public static object Clone(global::Gestor.Modelos.Modelo a0) => a0.Clone();
    }
}
