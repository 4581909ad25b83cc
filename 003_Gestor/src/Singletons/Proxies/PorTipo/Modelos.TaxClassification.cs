// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.TaxClassification.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class InstanceHolder0967
    {
        public static global::Gestor.Modelos.TaxClassification Invoke() => throw Oculto.Chamada("InstanceHolder0967.Invoke");
    }

    internal static partial class ListItemGetter
    {
        public static global::Gestor.Modelos.TaxClassification Call(object a0, int a1) => throw Oculto.Chamada("ListItemGetter.Call");
    }
}
