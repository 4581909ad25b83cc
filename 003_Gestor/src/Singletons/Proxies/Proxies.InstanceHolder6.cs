// Proxies de chamadas ocultas (InstanceHolder6).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class InstanceHolder63
    {
        public static void Invoke(global::DevExpress.XtraGrid.Views.Grid.GridOptionsView a0, bool a1) => throw Oculto.Chamada("InstanceHolder63.Invoke");
    }

    internal static partial class InstanceHolder692
    {
        public static dynamic Invoke(global::DevExpress.XtraNavBar.NavBarControl a0) => throw Oculto.Chamada("InstanceHolder692.Invoke");
    }
}
