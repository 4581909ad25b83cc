// Proxies de chamadas ocultas (StaticHolder).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class StaticHolder0123
    {
        public static bool Invoke(global::SuperNF.NFe a0) => throw Oculto.Chamada("StaticHolder0123.Invoke");
    }

    internal static partial class StaticHolder015
    {
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("StaticHolder015.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class StaticHolder017
    {
        public static void Apply(object a0, string a1) => throw Oculto.Chamada("StaticHolder017.Apply");
        public static void Call(object a0, string a1) => throw Oculto.Chamada("StaticHolder017.Call");
        public static void Register(object a0, string a1) => throw Oculto.Chamada("StaticHolder017.Register");
    }

    internal static partial class StaticHolder024
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("StaticHolder024.Invoke");
    }

    internal static partial class StaticHolder027
    {
        public static decimal Invoke(object a0) => throw Oculto.Chamada("StaticHolder027.Invoke");
    }

    internal static partial class StaticHolder031
    {
        public static void Invoke(global::Cybele.Thinfinity.IJSObject a0, string a1, global::Cybele.Thinfinity.IJSArguments a2) => throw Oculto.Chamada("StaticHolder031.Invoke");
    }

    internal static partial class StaticHolder0322
    {
        public static void Call(object a0, string a1) => throw Oculto.Chamada("StaticHolder0322.Call");
    }

    internal static partial class StaticHolder033
    {
        public static void Invoke(object a0, string a1) => throw Oculto.Chamada("StaticHolder033.Invoke");
    }

    internal static partial class StaticHolder035
    {
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("StaticHolder035.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class StaticHolder0443
    {
        public static void Apply(global::DevExpress.XtraEditors.SimpleButton a0, object a1) => throw Oculto.Chamada("StaticHolder0443.Apply");
        public static void Call(global::DevExpress.XtraEditors.SimpleButton a0, object a1) => throw Oculto.Chamada("StaticHolder0443.Call");
        public static void Invoke(global::DevExpress.XtraEditors.SimpleButton a0, object a1) => throw Oculto.Chamada("StaticHolder0443.Invoke");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraEditors.SimpleButton a0, object a1) => throw Oculto.Chamada("StaticHolder0443.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class StaticHolder045
    {
        public static void Invoke(object a0, global::System.EventHandler a1) => throw Oculto.Chamada("StaticHolder045.Invoke");
    }

    internal static partial class StaticHolder0472
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("StaticHolder0472.Invoke");
    }

    internal static partial class StaticHolder0482
    {
        public static void Invoke(object a0, object a1, bool a2) => throw Oculto.Chamada("StaticHolder0482.Invoke");
        public static void OpenServiceOrder(object a0, object a1, bool a2) => throw Oculto.Chamada("StaticHolder0482.OpenServiceOrder");
    }

    internal static partial class StaticHolder0503
    {
        public static int CheckTableExists(string a0, string a1, string a2) => throw Oculto.Chamada("StaticHolder0503.CheckTableExists");
    }

    internal static partial class StaticHolder0552
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("StaticHolder0552.Invoke");
    }

    internal static partial class StaticHolder059
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("StaticHolder059.Invoke");
    }

    internal static partial class StaticHolder0593
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("StaticHolder0593.Invoke");
    }

    internal static partial class StaticHolder06
    {
        public static void Invoke(object a0, string a1) => throw Oculto.Chamada("StaticHolder06.Invoke");
    }

    internal static partial class StaticHolder061
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("StaticHolder061.Invoke");
    }

    internal static partial class StaticHolder0632
    {
        public static object CloneObject(object a0) => throw Oculto.Chamada("StaticHolder0632.CloneObject");
    }

    internal static partial class StaticHolder064
    {
        public static void Invoke(int a0) => throw Oculto.Chamada("StaticHolder064.Invoke");
    }

    internal static partial class StaticHolder0662
    {
        public static dynamic Call() => throw Oculto.Chamada("StaticHolder0662.Call");
    }

    internal static partial class StaticHolder0743
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("StaticHolder0743.Invoke");
    }

    internal static partial class StaticHolder0752
    {
        public static void SetInstallmentCount(object a0, int a1) => throw Oculto.Chamada("StaticHolder0752.SetInstallmentCount");
    }

    internal static partial class StaticHolder0872
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("StaticHolder0872.Invoke");
    }

    internal static partial class StaticHolder0892
    {
        public static void Invoke(global::DevExpress.XtraGrid.Views.Grid.GridView a0) => throw Oculto.Chamada("StaticHolder0892.Invoke");
    }

    internal static partial class StaticHolder0922
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("StaticHolder0922.Call");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("StaticHolder0922.Invoke");
    }

    internal static partial class StaticHolder0942
    {
        public static void SetInstallment(object a0, int a1) => throw Oculto.Chamada("StaticHolder0942.SetInstallment");
    }

    internal static partial class StaticHolder1024
    {
        public static void Call(object a0, string a1) => throw Oculto.Chamada("StaticHolder1024.Call");
    }

    internal static partial class StaticHolder1033
    {
        public static Guid ObterUUID() => Guid.NewGuid();
    }

    internal static partial class StaticHolder1042
    {
        public static void Invoke(object a0, global::DevExpress.XtraEditors.Controls.ChangingEventHandler a1) => throw Oculto.Chamada("StaticHolder1042.Invoke");
    }

    internal static partial class StaticHolder1044
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("StaticHolder1044.Invoke");
        public static string InvokeStatic(object a0) => throw Oculto.Chamada("StaticHolder1044.InvokeStatic");
    }

    internal static partial class StaticHolder1063
    {
        public static dynamic Execute() => throw Oculto.Chamada("StaticHolder1063.Execute");
        public static global::System.Drawing.Image Get() => throw Oculto.Chamada("StaticHolder1063.Get");
        public static dynamic Invoke() => throw Oculto.Chamada("StaticHolder1063.Invoke");
    }

    internal static partial class StaticHolder110
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("StaticHolder110.Invoke");
    }

    internal static partial class StaticHolder1143
    {
        public static void Invoke(global::System.Drawing.Image a0, global::System.IO.MemoryStream a1, object a2) => throw Oculto.Chamada("StaticHolder1143.Invoke");
    }

    internal static partial class StaticHolder115
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("StaticHolder115.Call");
    }

    internal static partial class StaticHolder1152
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("StaticHolder1152.Invoke");
    }

    internal static partial class StaticHolder1153
    {
        public static dynamic Call(global::System.RuntimeFieldHandle a0) => throw Oculto.Chamada("StaticHolder1153.Call");
    }

    internal static partial class StaticHolder118
    {
        public static string Invoke(object a0) => throw Oculto.Chamada("StaticHolder118.Invoke");
    }

    internal static partial class StaticHolder122
    {
        public static dynamic Invoke(global::DevExpress.XtraEditors.SimpleButton a0) => throw Oculto.Chamada("StaticHolder122.Invoke");
    }

    internal static partial class StaticHolder1234
    {
        public static dynamic Invoke(global::SuperNF.NFe a0) => throw Oculto.Chamada("StaticHolder1234.Invoke");
    }

    internal static partial class StaticHolder1243
    {
        public static void Run(object a0, object a1, object a2, string a3, object a4, object a5, string a6) => throw Oculto.Chamada("StaticHolder1243.Run");
    }

    internal static partial class StaticHolder1254
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("StaticHolder1254.Invoke");
    }

    internal static partial class StaticHolder127
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("StaticHolder127.Call");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("StaticHolder127.Invoke");
    }

    internal static partial class StaticHolder1282
    {
        public static void Invoke(global::DevExpress.XtraGrid.Views.Grid.GridView a0) => throw Oculto.Chamada("StaticHolder1282.Invoke");
        public static void c579af201a053d118931ef6c56b60d873(global::DevExpress.XtraGrid.Views.Grid.GridView a0) => throw Oculto.Chamada("StaticHolder1282.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class StaticHolder1302
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("StaticHolder1302.Invoke");
    }

    internal static partial class StaticHolder1304
    {
        public static dynamic Call(ref object a0, string a1) => throw Oculto.Chamada("StaticHolder1304.Call");
        public static dynamic Call(ref decimal a0, string a1) => throw Oculto.Chamada("StaticHolder1304.Call");
        public static dynamic Invoke(ref decimal a0, string a1) => throw Oculto.Chamada("StaticHolder1304.Invoke");
    }

    internal static partial class StaticHolder132
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("StaticHolder132.Call");
    }

    internal static partial class StaticHolder1413
    {
        public static void Apply(global::System.Windows.Forms.Control a0) => a0.PerformLayout();
        public static void Call(global::System.Windows.Forms.Control a0) => a0.PerformLayout();
        public static void Invoke(global::System.Windows.Forms.Control a0) => a0.PerformLayout();
        public static void PerformLayout(global::System.Windows.Forms.Control a0) => a0.PerformLayout();
        public static void c579af201a053d118931ef6c56b60d873(global::System.Windows.Forms.Control a0) => a0.PerformLayout();
    }

    internal static partial class StaticHolder1434
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("StaticHolder1434.Call");
    }

    internal static partial class StaticHolder145
    {
        public static void Invoke(global::FiscalBr.EFDFiscal.BlocoC.RegistroC990 a0, int a1) => throw Oculto.Chamada("StaticHolder145.Invoke");
    }

    internal static partial class StaticHolder1453
    {
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("StaticHolder1453.Invoke");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, bool a1) => throw Oculto.Chamada("StaticHolder1453.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class StaticHolder23
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("StaticHolder23.Invoke");
    }

    internal static partial class StaticHolder31
    {
        public static global::System.Windows.Forms.DialogResult Call(object a0) => throw Oculto.Chamada("StaticHolder31.Call");
        public static global::System.Windows.Forms.DialogResult Invoke(object a0) => throw Oculto.Chamada("StaticHolder31.Invoke");
        public static void Run(object a0) => throw Oculto.Chamada("StaticHolder31.Run");
        public static object c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("StaticHolder31.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class StaticHolder34
    {
        public static void AddRange(global::DevExpress.XtraGrid.Columns.GridColumnCollection a0, global::DevExpress.XtraGrid.Columns.GridColumn[] a1) => throw Oculto.Chamada("StaticHolder34.AddRange");
        public static void Apply(global::DevExpress.XtraGrid.Columns.GridColumnCollection a0, global::DevExpress.XtraGrid.Columns.GridColumn[] a1) => throw Oculto.Chamada("StaticHolder34.Apply");
        public static void Invoke(global::DevExpress.XtraGrid.Columns.GridColumnCollection a0, global::DevExpress.XtraGrid.Columns.GridColumn[] a1) => throw Oculto.Chamada("StaticHolder34.Invoke");
    }

    internal static partial class StaticHolder38
    {
        public static void Apply(object a0, bool a1) => throw Oculto.Chamada("StaticHolder38.Apply");
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("StaticHolder38.Invoke");
        public static void SetOption(object a0, bool a1) => throw Oculto.Chamada("StaticHolder38.SetOption");
    }

    internal static partial class StaticHolder49
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("StaticHolder49.Invoke");
    }

    internal static partial class StaticHolder50
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("StaticHolder50.Call");
        public static dynamic Execute(object a0) => throw Oculto.Chamada("StaticHolder50.Execute");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("StaticHolder50.Invoke");
        public static dynamic c579af201a053d118931ef6c56b60d873(object a0) => throw Oculto.Chamada("StaticHolder50.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class StaticHolder58
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("StaticHolder58.Invoke");
    }

    internal static partial class StaticHolder64
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("StaticHolder64.Call");
    }

    internal static partial class StaticHolder78
    {
        public static global::System.Drawing.Image GetImage() => throw Oculto.Chamada("StaticHolder78.GetImage");
    }

    internal static partial class StaticHolder84
    {
        public static void Invoke(string a0) => throw Oculto.Chamada("StaticHolder84.Invoke");
    }

    internal static partial class StaticHolder85
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("StaticHolder85.Call");
    }

    internal static partial class StaticHolder98
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("StaticHolder98.Invoke");
    }

    internal static partial class StaticHolder99
    {
        public static object Call(object a0) => throw Oculto.Chamada("StaticHolder99.Call");
    }
}
