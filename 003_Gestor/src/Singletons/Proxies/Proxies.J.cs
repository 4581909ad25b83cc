// Proxies de chamadas ocultas (J).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class JaggedAnchor
    {
        public static bool Invoke(object a0, object a1, object a2) => throw Oculto.Chamada("JaggedAnchor.Invoke");
    }

    internal static partial class JaggedFalcon
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("JaggedFalcon.Invoke");
    }

    internal static partial class JettySentinel
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, object a1) => throw Oculto.Chamada("JettySentinel.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class JollyKestrel
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("JollyKestrel.Invoke");
    }

    internal static partial class JungleSentinel
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("JungleSentinel.Invoke");
    }

    internal static partial class Juniper
    {
        public static void Invoke(global::DevExpress.XtraBars.BarItems a0, global::DevExpress.XtraBars.BarItem[] a1) => throw Oculto.Chamada("Juniper.Invoke");
    }

    internal static partial class JuniperHolder
    {
        public static global::System.DateTime AddMonths(ref global::System.DateTime a0, int a1) => throw Oculto.Chamada("JuniperHolder.AddMonths");
        public static dynamic Invoke(ref global::System.DateTime a0, int a1) => throw Oculto.Chamada("JuniperHolder.Invoke");
    }
}
