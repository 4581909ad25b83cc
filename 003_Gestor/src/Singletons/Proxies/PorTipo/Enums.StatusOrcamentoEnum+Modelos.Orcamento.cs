// Proxies de chamadas ocultas cujas assinaturas nomeiam Enums.StatusOrcamentoEnum, Modelos.Orcamento.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class Sentinel0832
    {
        public static global::Gestor.Enums.StatusOrcamentoEnum GetStatus(global::Gestor.Modelos.Orcamento a0) => a0.Status;
        public static global::Gestor.Enums.StatusOrcamentoEnum Invoke(global::Gestor.Modelos.Orcamento a0) => a0.Status;
    }
}
