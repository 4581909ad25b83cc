// Proxies de chamadas ocultas (G).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class GentleBeacon
    {
        public static dynamic GetMessage() => throw Oculto.Chamada("GentleBeacon.GetMessage");
    }

    internal static partial class GentleHarbor
    {
        public static bool Invoke(object a0) => throw Oculto.Chamada("GentleHarbor.Invoke");
    }

    internal static partial class GradeStore
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("GradeStore.Invoke");
    }

    internal static partial class GridOptionsAccessor
    {
        public static global::DevExpress.XtraGrid.Views.Grid.GridOptionsView Apply(global::DevExpress.XtraGrid.Views.Grid.GridView a0) => a0.OptionsView;
        public static global::DevExpress.XtraGrid.Views.Grid.GridOptionsView GetOptionsView(global::DevExpress.XtraGrid.Views.Grid.GridView a0) => a0.OptionsView;
        public static global::DevExpress.XtraGrid.Views.Grid.GridOptionsView Invoke(global::DevExpress.XtraGrid.Views.Grid.GridView a0) => a0.OptionsView;
        public static global::DevExpress.XtraGrid.Views.Grid.GridOptionsView c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraGrid.Views.Grid.GridView a0) => a0.OptionsView;
    }

    internal static partial class GridRefresher
    {
        public static void Call(global::System.Windows.Forms.Label a0) => throw Oculto.Chamada("GridRefresher.Call");
        public static void Invoke(global::DevExpress.XtraGrid.GridControl a0) => throw Oculto.Chamada("GridRefresher.Invoke");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraEditors.SearchLookUpEdit a0) => throw Oculto.Chamada("GridRefresher.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class GridRowAccessor
    {
        public static object GetRow(global::DevExpress.XtraGrid.Views.Base.ColumnView a0, int a1) => a0.GetRow(a1);
    }

    internal static partial class GroupVisibilityReader
    {
        public static bool Call(global::DevExpress.XtraEditors.GroupControl a0) => throw Oculto.Chamada("GroupVisibilityReader.Call");
    }

    internal static partial class GroveSentinel
    {
        public static void Call(object a0, decimal a1) => throw Oculto.Chamada("GroveSentinel.Call");
    }
}
