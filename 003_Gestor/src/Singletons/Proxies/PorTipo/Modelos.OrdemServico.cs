// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.OrdemServico.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class Holder0205
    {
        public static global::Gestor.Modelos.OrdemServico GetServiceOrder(object a0) => throw Oculto.Chamada("Holder0205.GetServiceOrder");
    }

    internal static partial class Holder0686
    {
        public static global::Gestor.Modelos.OrdemServico FindServiceOrder(object a0, bool a1) => throw Oculto.Chamada("Holder0686.FindServiceOrder");
    }

    internal static partial class ServiceOrderFactory
    {
        public static global::Gestor.Modelos.OrdemServico CreateServiceOrder(object a0) => throw Oculto.Chamada("ServiceOrderFactory.CreateServiceOrder");
    }
}
