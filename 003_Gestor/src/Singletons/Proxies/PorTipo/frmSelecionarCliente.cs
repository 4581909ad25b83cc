// Proxies de chamadas ocultas cujas assinaturas nomeiam frmSelecionarCliente.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class SingletonHolder11813
    {
        public static global::Gestor.frmSelecionarCliente Call() => throw Oculto.Chamada("SingletonHolder11813.Call");
    }
}
