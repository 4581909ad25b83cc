// Proxies de chamadas ocultas (L).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class LabelControlFactory
    {
        public static global::DevExpress.XtraEditors.LabelControl Call() => throw Oculto.Chamada("LabelControlFactory.Call");
        public static global::DevExpress.XtraEditors.LabelControl Create() => throw Oculto.Chamada("LabelControlFactory.Create");
    }

    internal static partial class LabelList
    {
        public static bool Invoke(global::System.IntPtr a0, global::System.IntPtr a1) => throw Oculto.Chamada("LabelList.Invoke");
    }

    internal static partial class LagoonSentinel
    {
        public static void Call(global::System.Windows.Forms.BindingSource a0) => throw Oculto.Chamada("LagoonSentinel.Call");
        public static void Invoke(global::System.Windows.Forms.BindingSource a0) => throw Oculto.Chamada("LagoonSentinel.Invoke");
        public static void Refresh(global::System.Windows.Forms.BindingSource a0) => throw Oculto.Chamada("LagoonSentinel.Refresh");
        public static void ResetBindings(global::System.Windows.Forms.BindingSource a0) => throw Oculto.Chamada("LagoonSentinel.ResetBindings");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::System.Windows.Forms.BindingSource a0) => throw Oculto.Chamada("LagoonSentinel.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class LanternSentinel
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("LanternSentinel.Invoke");
    }

    internal static partial class LeaSentinel
    {
        public static int GetCount(object a0) => throw Oculto.Chamada("LeaSentinel.GetCount");
    }

    internal static partial class LessThanCheck
    {
        public static bool IsLess(object a0, object a1) => throw Oculto.Chamada("LessThanCheck.IsLess");
    }

    internal static partial class LexerContext
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, object a1) => throw Oculto.Chamada("LexerContext.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class ListAppender
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("ListAppender.Call");
    }

    internal static partial class ListConverter
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("ListConverter.Invoke");
    }

    internal static partial class LookUpColumnFactory
    {
        public static global::DevExpress.XtraEditors.Controls.LookUpColumnInfo Call() => throw Oculto.Chamada("LookUpColumnFactory.Call");
    }

    internal static partial class LucidHarbor
    {
        public static object Invoke(global::System.Collections.IList a0, int a1) => throw Oculto.Chamada("LucidHarbor.Invoke");
    }

    internal static partial class LucidLantern
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("LucidLantern.Invoke");
    }

    internal static partial class LumenBeacon
    {
        public static bool Invoke(object a0) => throw Oculto.Chamada("LumenBeacon.Invoke");
    }
}
