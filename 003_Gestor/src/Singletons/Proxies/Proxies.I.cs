// Proxies de chamadas ocultas (I).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class IdeNumberHolder
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("IdeNumberHolder.Invoke");
    }

    internal static partial class InselbergHolder
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("InselbergHolder.Call");
    }

    internal static partial class InterfaceGuidResolver
    {
        public static global::System.Guid Invoke(object a0) => throw Oculto.Chamada("InterfaceGuidResolver.Invoke");
    }

    internal static partial class InternalHolder008
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InternalHolder008.Invoke");
    }

    internal static partial class InternalHolder017
    {
        public static dynamic Call(string a0, global::NHibernate.Type.DecimalType a1, global::NHibernate.Criterion.IProjection[] a2) => throw Oculto.Chamada("InternalHolder017.Call");
    }

    internal static partial class InternalHolder132
    {
        public static dynamic Invoke(string a0, object[] a1) => throw Oculto.Chamada("InternalHolder132.Invoke");
    }

    internal static partial class InvoiceQueue
    {
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("InvoiceQueue.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class IrisDelta
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("IrisDelta.Invoke");
    }

    internal static partial class IrisKeel
    {
        public static dynamic Invoke(global::SuperNF.NFe a0) => throw Oculto.Chamada("IrisKeel.Invoke");
    }

    internal static partial class IrisSentinel
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("IrisSentinel.Invoke");
    }

    internal static partial class ItemAppearanceSetter
    {
        public static void Invoke(global::DevExpress.XtraNavBar.NavBarItem a0, object a1) => throw Oculto.Chamada("ItemAppearanceSetter.Invoke");
    }

    internal static partial class ItemCountReader
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("ItemCountReader.Call");
    }

    internal static partial class ItemCounter
    {
        public static int Invoke(object a0) => throw Oculto.Chamada("ItemCounter.Invoke");
    }

    internal static partial class ItemFieldReader01
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("ItemFieldReader01.Call");
    }

    internal static partial class ItemHintSetter
    {
        public static void Invoke(global::DevExpress.XtraBars.BarButtonItem a0, string a1) => throw Oculto.Chamada("ItemHintSetter.Invoke");
    }

    internal static partial class ItemIdReader
    {
        public static int Call(object a0) => throw Oculto.Chamada("ItemIdReader.Call");
    }

    internal static partial class ItemSubtotalSource
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("ItemSubtotalSource.Invoke");
    }

    internal static partial class IvoryCompass
    {
        public static bool Apply(object a0, object a1) => throw Oculto.Chamada("IvoryCompass.Apply");
        public static dynamic Call(object a0, decimal a1) => throw Oculto.Chamada("IvoryCompass.Call");
        public static dynamic Invoke(object a0, object a1) => throw Oculto.Chamada("IvoryCompass.Invoke");
        public static bool InvokeStatic(object a0, decimal a1) => throw Oculto.Chamada("IvoryCompass.InvokeStatic");
        public static bool IsGreater(decimal a0, object a1) => throw Oculto.Chamada("IvoryCompass.IsGreater");
        public static bool c579af201a053d118931ef6c56b60d873(object a0, decimal a1) => throw Oculto.Chamada("IvoryCompass.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class IvoryGrove
    {
        public static void Invoke(object a0, string a1) => throw Oculto.Chamada("IvoryGrove.Invoke");
    }

    internal static partial class IvoryIsland2
    {
        public static void Execute(object a0, object a1) => throw Oculto.Chamada("IvoryIsland2.Execute");
    }

    internal static partial class IvySentinel
    {
        public static void Invoke(object a0) => throw Oculto.Chamada("IvySentinel.Invoke");
    }
}
