// Proxies de chamadas ocultas (SingletonHolder2).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class SingletonHolder20
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder20.Invoke");
        public static dynamic Read(object a0) => throw Oculto.Chamada("SingletonHolder20.Read");
    }

    internal static partial class SingletonHolder236
    {
        public static void Invoke(global::DevExpress.XtraGrid.Views.Grid.GridView a0, global::DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler a1) => throw Oculto.Chamada("SingletonHolder236.Invoke");
    }

    internal static partial class SingletonHolder243
    {
        public static void Apply(object a0) => throw Oculto.Chamada("SingletonHolder243.Apply");
        public static void Invoke(object a0) => throw Oculto.Chamada("SingletonHolder243.Invoke");
        public static void Recalculate(object a0) => throw Oculto.Chamada("SingletonHolder243.Recalculate");
    }

    internal static partial class SingletonHolder27
    {
        public static void ReloadRecords(object a0) => throw Oculto.Chamada("SingletonHolder27.ReloadRecords");
        public static void c579af201a053d118931ef6c56b60d873(object a0) => throw Oculto.Chamada("SingletonHolder27.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class SingletonHolder294
    {
        public static void Invoke(object a0) => throw Oculto.Chamada("SingletonHolder294.Invoke");
    }
}
