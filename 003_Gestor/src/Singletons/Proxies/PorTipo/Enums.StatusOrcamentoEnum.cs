// Proxies de chamadas ocultas cujas assinaturas nomeiam Enums.StatusOrcamentoEnum.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class InstanceHolder1414
    {
        public static global::System.Collections.Generic.List<global::Gestor.Enums.StatusOrcamentoEnum> Apply() => throw Oculto.Chamada("InstanceHolder1414.Apply");
    }
}
