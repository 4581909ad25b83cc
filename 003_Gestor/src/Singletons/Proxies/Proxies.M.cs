// Proxies de chamadas ocultas (M).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class Marker001
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Marker001.Invoke");
    }

    internal static partial class Marker006
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("Marker006.Invoke");
    }

    internal static partial class Marker0132
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Marker0132.Invoke");
    }

    internal static partial class Marker024
    {
        public static string Invoke(string a0) => throw Oculto.Chamada("Marker024.Invoke");
    }

    internal static partial class Marker039
    {
        public static void Invoke(object a0, string a1) => throw Oculto.Chamada("Marker039.Invoke");
    }

    internal static partial class Marker045
    {
        public static int Invoke(object a0) => throw Oculto.Chamada("Marker045.Invoke");
    }

    internal static partial class Marker075
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Marker075.Invoke");
        public static string Normalize(string a0) => a0.Normalize();
    }

    internal static partial class Marker091
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Marker091.Invoke");
    }

    internal static partial class Marker102
    {
        public static void Invoke(global::DevExpress.XtraBars.LinksInfo a0, global::DevExpress.XtraBars.LinkPersistInfo[] a1) => throw Oculto.Chamada("Marker102.Invoke");
    }

    internal static partial class Marker113
    {
        public static global::DevExpress.XtraEditors.SimpleButton Execute() => throw Oculto.Chamada("Marker113.Execute");
        public static global::DevExpress.XtraEditors.SimpleButton Invoke() => throw Oculto.Chamada("Marker113.Invoke");
        public static global::DevExpress.XtraEditors.SimpleButton c579af201a053d118931ef6c56b60d873() => throw Oculto.Chamada("Marker113.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class Marker116
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("Marker116.Invoke");
    }

    internal static partial class Marker131
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("Marker131.Invoke");
    }

    internal static partial class Marker139
    {
        public static object GetMethodFromHandle(global::System.RuntimeMethodHandle a0) => throw Oculto.Chamada("Marker139.GetMethodFromHandle");
    }

    internal static partial class MarkerSlot024
    {
        public static global::System.Linq.Expressions.BinaryExpression Call(object a0, object a1) => throw Oculto.Chamada("MarkerSlot024.Call");
    }

    internal static partial class MarkerSlot035
    {
        public static void WithColumnName(global::FluentNHibernate.Mapping.PropertyPart a0, string a1) => a0.Column(a1);
    }

    internal static partial class MarkerSlot043
    {
        public static global::DevExpress.XtraGrid.GridControl Call() => throw Oculto.Chamada("MarkerSlot043.Call");
        public static global::DevExpress.XtraGrid.GridControl Invoke() => throw Oculto.Chamada("MarkerSlot043.Invoke");
    }

    internal static partial class MarkerSlot047
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("MarkerSlot047.Call");
    }

    internal static partial class MarkerSlot057
    {
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("MarkerSlot057.Invoke");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, bool a1) => throw Oculto.Chamada("MarkerSlot057.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class MarkerSlot062
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("MarkerSlot062.Invoke");
    }

    internal static partial class MarkerSlot069
    {
        public static global::DevExpress.XtraNavBar.NavBarItemLink Invoke(object a0, global::DevExpress.XtraNavBar.NavBarItem a1) => throw Oculto.Chamada("MarkerSlot069.Invoke");
    }

    internal static partial class MarkerSlot080
    {
        public static bool Invoke() => throw Oculto.Chamada("MarkerSlot080.Invoke");
    }

    internal static partial class MarkerSlot081
    {
        public static void Execute() => throw Oculto.Chamada("MarkerSlot081.Execute");
    }

    internal static partial class MarkerSlot090
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("MarkerSlot090.Invoke");
    }

    internal static partial class MarkerSlot097
    {
        public static void Call(object a0, global::System.Windows.Forms.DialogResult a1) => throw Oculto.Chamada("MarkerSlot097.Call");
        public static void Invoke(object a0, global::System.Windows.Forms.DialogResult a1) => throw Oculto.Chamada("MarkerSlot097.Invoke");
    }

    internal static partial class MarkerSlot101
    {
        public static bool Invoke(object a0) => throw Oculto.Chamada("MarkerSlot101.Invoke");
    }

    internal static partial class MarkerSlot103
    {
        public static void Call(object a0, decimal a1) => throw Oculto.Chamada("MarkerSlot103.Call");
    }

    internal static partial class MarkerSlot110
    {
        public static dynamic Apply(object a0, decimal a1) => throw Oculto.Chamada("MarkerSlot110.Apply");
        public static dynamic Call(object a0, decimal a1) => throw Oculto.Chamada("MarkerSlot110.Call");
        public static dynamic Invoke(object a0, object a1) => throw Oculto.Chamada("MarkerSlot110.Invoke");
        public static dynamic InvokeStatic(object a0, object a1) => throw Oculto.Chamada("MarkerSlot110.InvokeStatic");
        public static dynamic Multiply(object a0, object a1) => throw Oculto.Chamada("MarkerSlot110.Multiply");
        public static dynamic Run(object a0, decimal a1) => throw Oculto.Chamada("MarkerSlot110.Run");
    }

    internal static partial class MarkerSlot126
    {
        public static void Invoke(global::FiscalBr.EFDFiscal.BlocoC.RegistroC195 a0, string a1) => throw Oculto.Chamada("MarkerSlot126.Invoke");
    }

    internal static partial class MarkerSlot130
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("MarkerSlot130.Invoke");
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("MarkerSlot130.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class MarkerSlot140
    {
        public static object Call(global::DevExpress.XtraGrid.GridControl a0) => throw Oculto.Chamada("MarkerSlot140.Call");
    }

    internal static partial class MenuCache
    {
        public static global::DevExpress.XtraNavBar.NavBarItem Run(object a0) => throw Oculto.Chamada("MenuCache.Run");
    }

    internal static partial class MenuTextSetter
    {
        public static void Invoke(global::System.Windows.Forms.ToolStripMenuItem a0, object a1) => throw Oculto.Chamada("MenuTextSetter.Invoke");
    }

    internal static partial class MethodCallbackInvoker
    {
        public static void Invoke(object a0, global::Cybele.Thinfinity.IJSObject a1, object a2) => throw Oculto.Chamada("MethodCallbackInvoker.Invoke");
    }

    internal static partial class ModuleOpenerFive
    {
        public static void Run(object a0) => throw Oculto.Chamada("ModuleOpenerFive.Run");
    }

    internal static partial class MoorHolder
    {
        public static object GetFocusedRow(global::DevExpress.XtraGrid.Views.Base.ColumnView a0) => a0.GetFocusedRow();
        public static object Invoke(global::DevExpress.XtraGrid.Views.Base.ColumnView a0) => a0.GetFocusedRow();
    }

    internal static partial class MotoristaNameExtractor
    {
        public static string Call(object a0) => throw Oculto.Chamada("MotoristaNameExtractor.Call");
    }
}
