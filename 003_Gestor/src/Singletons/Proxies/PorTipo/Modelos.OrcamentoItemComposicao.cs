// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.OrcamentoItemComposicao.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class Sentinel0732
    {
        public static global::Gestor.Modelos.OrcamentoItemComposicao Invoke() => throw Oculto.Chamada("Sentinel0732.Invoke");
    }
}
