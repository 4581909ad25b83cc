// Proxies de chamadas ocultas cujas assinaturas nomeiam SessionFactory.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class InternalHolder010
    {
        public static global::NHibernate.ISession OpenSession() => global::Gestor.SessionFactory.OpenSession();
    }
}
