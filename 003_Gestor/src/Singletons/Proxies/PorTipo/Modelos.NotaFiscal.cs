// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.NotaFiscal.
// Os alvos destas chamadas estão ocultos e não fazem parte do primeiro commit: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class IvoryKestrel2
    {
        public static global::Gestor.Modelos.NotaFiscal Execute() => throw Oculto.Chamada("IvoryKestrel2.Execute");
    }
}
