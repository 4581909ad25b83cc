// Proxies de chamadas ocultas (F).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class FableSentinel
    {
        public static void Apply(object a0, bool a1) => throw Oculto.Chamada("FableSentinel.Apply");
    }

    internal static partial class FaintCedar
    {
        public static void DisposeBase(object a0, bool a1) => throw Oculto.Chamada("FaintCedar.DisposeBase");
    }

    internal static partial class FaintKestrel
    {
        public static int Invoke(object a0) => throw Oculto.Chamada("FaintKestrel.Invoke");
    }

    internal static partial class FalconSentinel
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("FalconSentinel.Invoke");
        public static void Set(object a0, object a1) => throw Oculto.Chamada("FalconSentinel.Set");
    }

    internal static partial class FjordGrove
    {
        public static dynamic Invoke(ref global::System.DateTime a0) => throw Oculto.Chamada("FjordGrove.Invoke");
    }

    internal static partial class FjordKeel
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("FjordKeel.Invoke");
    }

    internal static partial class FleetTracker
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("FleetTracker.Call");
    }

    internal static partial class FormatTypeSetter
    {
        public static void Apply(object a0, global::DevExpress.Utils.FormatType a1) => throw Oculto.Chamada("FormatTypeSetter.Apply");
    }

    internal static partial class FrostyHarbor
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("FrostyHarbor.Invoke");
        public static void Set(object a0, object a1) => throw Oculto.Chamada("FrostyHarbor.Set");
    }

    internal static partial class FrostyJasper
    {
        public static void Apply(global::System.Windows.Forms.Control a0, string a1) { a0.Name = a1; }
        public static void Call(global::System.Windows.Forms.Control a0, string a1) { a0.Name = a1; }
        public static void Execute(global::System.Windows.Forms.Control a0, string a1) { a0.Name = a1; }
        public static void Invoke(global::System.Windows.Forms.Control a0, string a1) { a0.Name = a1; }
        public static void SetFormName(global::System.Windows.Forms.Control a0, string a1) { a0.Name = a1; }
        public static void SetName(global::System.Windows.Forms.Control a0, string a1) { a0.Name = a1; }
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::System.Windows.Forms.Control a0, string a1) { a0.Name = a1; }
        public static void c579af201a053d118931ef6c56b60d873(global::System.Windows.Forms.Control a0, string a1) { a0.Name = a1; }
    }
}
