// Proxies de chamadas ocultas (InstanceHolder7).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class InstanceHolder70
    {
        public static void Invoke(global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit a0, bool a1) => throw Oculto.Chamada("InstanceHolder70.Invoke");
    }

    internal static partial class InstanceHolder71
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder71.Invoke");
    }
}
