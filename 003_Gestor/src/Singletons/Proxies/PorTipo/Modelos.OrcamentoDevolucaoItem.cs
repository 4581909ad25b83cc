// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.OrcamentoDevolucaoItem.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class InstanceHolder0596
    {
        public static global::Gestor.Modelos.OrcamentoDevolucaoItem Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0596.Invoke");
    }

    internal static partial class SlotHolder097
    {
        public static global::System.Collections.Generic.IEnumerator<global::Gestor.Modelos.OrcamentoDevolucaoItem> Invoke(object a0) => throw Oculto.Chamada("SlotHolder097.Invoke");
    }
}
