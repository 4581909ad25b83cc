// Proxies de chamadas ocultas (O).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class ORMCache
    {
        public static dynamic GetEmpresaSelecionada() => throw Oculto.Chamada("ORMCache.GetEmpresaSelecionada");
    }

    internal static partial class Onyx
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Onyx.Invoke");
    }
}
