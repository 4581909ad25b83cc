// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.MenuFavorito.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class InstanceHolder1468
    {
        public static global::System.Collections.Generic.IEnumerator<global::Gestor.Modelos.MenuFavorito> Invoke(object a0) => throw Oculto.Chamada("InstanceHolder1468.Invoke");
    }

    internal static partial class TagMenu
    {
        public static global::Gestor.Modelos.MenuFavorito Invoke(object a0) => throw Oculto.Chamada("TagMenu.Invoke");
    }
}
