// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.NotaFiscalMotorista.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class SingletonHolder0083
    {
        public static global::System.Collections.Generic.IEnumerator<global::Gestor.Modelos.NotaFiscalMotorista> Invoke(object a0) => throw Oculto.Chamada("SingletonHolder0083.Invoke");
    }
}
