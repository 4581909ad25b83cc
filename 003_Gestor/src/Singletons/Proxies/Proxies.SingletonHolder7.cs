// Proxies de chamadas ocultas (SingletonHolder7).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class SingletonHolder70
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder70.Invoke");
    }

    internal static partial class SingletonHolder714
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder714.Invoke");
    }

    internal static partial class SingletonHolder74
    {
        public static global::DevExpress.Utils.SerializableAppearanceObject Invoke() => throw Oculto.Chamada("SingletonHolder74.Invoke");
    }

    internal static partial class SingletonHolder79
    {
        public static global::DevExpress.XtraEditors.LookUpEdit Invoke() => throw Oculto.Chamada("SingletonHolder79.Invoke");
    }

    internal static partial class SingletonHolder793
    {
        public static void Invoke(global::DevExpress.XtraEditors.BaseControl a0, global::DevExpress.Utils.Menu.IDXMenuManager a1) { a0.MenuManager = a1; }
    }
}
