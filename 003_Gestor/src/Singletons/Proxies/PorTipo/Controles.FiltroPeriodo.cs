// Proxies de chamadas ocultas cujas assinaturas nomeiam Controles.FiltroPeriodo.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class PeriodFilterFactory
    {
        public static global::Gestor.Controles.FiltroPeriodo Create() => throw Oculto.Chamada("PeriodFilterFactory.Create");
    }
}
