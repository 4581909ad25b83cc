// Proxies de chamadas ocultas (D).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class DateTimeHolder
    {
        public static dynamic Execute(ref global::System.DateTime a0) => throw Oculto.Chamada("DateTimeHolder.Execute");
    }

    internal static partial class DateValueReader
    {
        public static dynamic Apply(global::DevExpress.XtraEditors.DateEdit a0) => throw Oculto.Chamada("DateValueReader.Apply");
        public static dynamic Invoke(global::DevExpress.XtraEditors.DateEdit a0) => throw Oculto.Chamada("DateValueReader.Invoke");
    }

    internal static partial class DecimalComparer
    {
        public static bool Call(object a0, decimal a1) => throw Oculto.Chamada("DecimalComparer.Call");
        public static bool CompareAmounts(decimal a0, object a1) => throw Oculto.Chamada("DecimalComparer.CompareAmounts");
    }

    internal static partial class DecimalCheck
    {
        public static bool Invoke(object a0, decimal a1) => throw Oculto.Chamada("DecimalCheck.Invoke");
    }

    internal static partial class DefaultHolder035
    {
        public static global::System.IO.MemoryStream Call() => throw Oculto.Chamada("DefaultHolder035.Call");
    }

    internal static partial class DefaultHolder073
    {
        public static global::System.Drawing.Image GetImage() => throw Oculto.Chamada("DefaultHolder073.GetImage");
        public static dynamic Invoke() => throw Oculto.Chamada("DefaultHolder073.Invoke");
        public static dynamic c579af201a053d118931ef6c56b60d873() => throw Oculto.Chamada("DefaultHolder073.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class DefaultHolder076
    {
        public static int DaysInMonth(object a0, object a1) => throw Oculto.Chamada("DefaultHolder076.DaysInMonth");
    }

    internal static partial class DefaultHolder078
    {
        public static void Invoke(string a0, string a1) => throw Oculto.Chamada("DefaultHolder078.Invoke");
    }

    internal static partial class DefaultHolder135
    {
        public static dynamic Call() => throw Oculto.Chamada("DefaultHolder135.Call");
    }

    internal static partial class DefaultHolder138
    {
        public static dynamic Run() => throw Oculto.Chamada("DefaultHolder138.Run");
    }

    internal static partial class DeltaSentinel
    {
        public static decimal GetTotal(object a0) => throw Oculto.Chamada("DeltaSentinel.GetTotal");
        public static decimal Invoke(object a0) => throw Oculto.Chamada("DeltaSentinel.Invoke");
    }

    internal static partial class DepotScanner
    {
        public static int Invoke(object a0) => throw Oculto.Chamada("DepotScanner.Invoke");
    }

    internal static partial class DialogHolder
    {
        public static dynamic Run() => throw Oculto.Chamada("DialogHolder.Run");
    }

    internal static partial class DisplayTextHandlerBinder
    {
        public static void Invoke(global::DevExpress.XtraEditors.SearchLookUpEdit a0, global::DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler a1) => throw Oculto.Chamada("DisplayTextHandlerBinder.Invoke");
    }

    internal static partial class DocumentModelHolder
    {
        public static string Invoke(object a0) => throw Oculto.Chamada("DocumentModelHolder.Invoke");
    }

    internal static partial class DocumentOwnerSetter
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("DocumentOwnerSetter.Invoke");
    }

    internal static partial class DocumentTotalHolder
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("DocumentTotalHolder.Invoke");
    }

    internal static partial class DropHost
    {
        public static void Invoke(object a0, int a1) => throw Oculto.Chamada("DropHost.Invoke");
    }

    internal static partial class DualHolder136
    {
        public static void Apply(global::DevExpress.XtraEditors.SimpleButton a0, global::System.EventHandler a1) => throw Oculto.Chamada("DualHolder136.Apply");
        public static void Invoke(object a0, global::System.EventHandler a1) => throw Oculto.Chamada("DualHolder136.Invoke");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraEditors.SimpleButton a0, global::System.EventHandler a1) => throw Oculto.Chamada("DualHolder136.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class DuneAnchor
    {
        public static global::System.Linq.Expressions.BinaryExpression Call(object a0, object a1) => throw Oculto.Chamada("DuneAnchor.Call");
    }

    internal static partial class DuneBeacon
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("DuneBeacon.Invoke");
    }

    internal static partial class DuneHolder
    {
        public static int Invoke(object a0) => throw Oculto.Chamada("DuneHolder.Invoke");
    }

    internal static partial class DuskyAnchor
    {
        public static dynamic Invoke() => throw Oculto.Chamada("DuskyAnchor.Invoke");
    }

    internal static partial class DuskyAnchor2
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("DuskyAnchor2.Invoke");
    }

    internal static partial class DuskyBeacon2
    {
        public static void Invoke(global::Cybele.Thinfinity.IJSObject a0, string a1) => throw Oculto.Chamada("DuskyBeacon2.Invoke");
    }

    internal static partial class DuskyLantern
    {
        public static bool Invoke(object a0) => throw Oculto.Chamada("DuskyLantern.Invoke");
        public static bool IsLogEnabled(object a0) => throw Oculto.Chamada("DuskyLantern.IsLogEnabled");
    }
}
