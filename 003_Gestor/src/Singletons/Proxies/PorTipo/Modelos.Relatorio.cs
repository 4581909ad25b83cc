// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.Relatorio.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class InstanceHolder1348
    {
        public static global::Gestor.Modelos.Relatorio Find(string a0) => throw Oculto.Chamada("InstanceHolder1348.Find");
    }
}
