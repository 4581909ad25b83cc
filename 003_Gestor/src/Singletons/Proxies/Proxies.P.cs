// Proxies de chamadas ocultas (P).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class PebbleCache
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, object a1) => throw Oculto.Chamada("PebbleCache.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class PermitRoute
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("PermitRoute.Invoke");
    }

    internal static partial class PinGrid
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("PinGrid.Invoke");
    }

    internal static partial class Pine
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Pine.Invoke");
    }

    internal static partial class PineHolder
    {
        public static bool Invoke(object a0) => throw Oculto.Chamada("PineHolder.Invoke");
    }

    internal static partial class PlateList
    {
        public static global::SuperNF.NFe Execute(object a0) => throw Oculto.Chamada("PlateList.Execute");
    }

    internal static partial class ProbeGrid
    {
        public static decimal Invoke(object a0) => throw Oculto.Chamada("ProbeGrid.Invoke");
    }

    internal static partial class ProbeMenu
    {
        public static dynamic Call(object a0, object a1) => throw Oculto.Chamada("ProbeMenu.Call");
    }

    internal static partial class ProductPrice
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("ProductPrice.Invoke");
    }

    internal static partial class ProjectionBuilder
    {
        public static global::NHibernate.Criterion.IProjection Invoke(global::NHibernate.Criterion.ProjectionList a0, object a1) => throw Oculto.Chamada("ProjectionBuilder.Invoke");
    }

    internal static partial class PropertyChangeObjectSetter
    {
        public static void Invoke(object a0, global::Cybele.Thinfinity.IJSObject a1) => throw Oculto.Chamada("PropertyChangeObjectSetter.Invoke");
    }

    internal static partial class PropertyOptionsApplier
    {
        // The column options come from the hidden tables by index (0 here): none is applied, and the
        // column keeps what its Map gives it, as a plain Map column does.
        public static void MapPropertyWithOptions(global::FluentNHibernate.Mapping.PropertyPart a0, int a1) { }
    }

    internal static partial class ProxyHolder01
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("ProxyHolder01.Invoke");
    }

    internal static partial class ProxyHolder02
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("ProxyHolder02.Invoke");
    }

    internal static partial class ProxyHolder03
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("ProxyHolder03.Invoke");
    }

    internal static partial class ProxyHolder05
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("ProxyHolder05.Invoke");
    }

    internal static partial class ProxyHolder06
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("ProxyHolder06.Invoke");
    }

    internal static partial class ProxyHolder07
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("ProxyHolder07.Invoke");
    }

    internal static partial class ProxyHolder08
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("ProxyHolder08.Invoke");
    }
}
