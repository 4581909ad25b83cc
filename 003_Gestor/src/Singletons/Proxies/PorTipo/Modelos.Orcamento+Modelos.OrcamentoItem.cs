// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.Orcamento, Modelos.OrcamentoItem.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class Holder0615
    {
        public static global::System.Collections.Generic.IList<global::Gestor.Modelos.OrcamentoItem> Invoke(global::Gestor.Modelos.Orcamento a0) => a0.Items;
    }
}
