// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.Estoque.DescricaoAdicional.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class SelfHolder113
    {
        public static global::Gestor.Modelos.Estoque.DescricaoAdicional c579af201a053d118931ef6c56b60d873() => throw Oculto.Chamada("SelfHolder113.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class StaticHolder1222
    {
        public static global::Gestor.Modelos.Estoque.DescricaoAdicional Invoke(object a0) => throw Oculto.Chamada("StaticHolder1222.Invoke");
    }
}
