// Proxies de chamadas ocultas cujas assinaturas nomeiam frmSelecionarGrade.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class InstanceHolder0034
    {
        public static global::Gestor.frmSelecionarGrade Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0034.Invoke");
    }
}
