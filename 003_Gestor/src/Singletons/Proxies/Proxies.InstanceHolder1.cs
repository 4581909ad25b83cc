// Proxies de chamadas ocultas (InstanceHolder1).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class InstanceHolder1006
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, object a1) => throw Oculto.Chamada("InstanceHolder1006.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class InstanceHolder1008
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder1008.Invoke");
        public static void SetDiscount(object a0, object a1) => throw Oculto.Chamada("InstanceHolder1008.SetDiscount");
    }

    internal static partial class InstanceHolder101
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder101.Invoke");
    }

    internal static partial class InstanceHolder10110
    {
        public static global::System.Drawing.Image GetImage() => throw Oculto.Chamada("InstanceHolder10110.GetImage");
    }

    internal static partial class InstanceHolder1033
    {
        public static void AttachEntity(global::NHibernate.ISession a0, object a1) => throw Oculto.Chamada("InstanceHolder1033.AttachEntity");
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder1033.Invoke");
        public static void Refresh(object a0, object a1) => throw Oculto.Chamada("InstanceHolder1033.Refresh");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, object a1) => throw Oculto.Chamada("InstanceHolder1033.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class InstanceHolder1042
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("InstanceHolder1042.Call");
    }

    internal static partial class InstanceHolder1044
    {
        public static void Invoke(object a0, int a1) => throw Oculto.Chamada("InstanceHolder1044.Invoke");
    }

    internal static partial class InstanceHolder10513
    {
        public static void Call(object a0, decimal a1) => throw Oculto.Chamada("InstanceHolder10513.Call");
    }

    internal static partial class InstanceHolder1055
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("InstanceHolder1055.Call");
    }

    internal static partial class InstanceHolder1065
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder1065.Invoke");
    }

    internal static partial class InstanceHolder107
    {
        public static dynamic Apply(global::DevExpress.XtraGrid.Columns.GridColumn a0) => throw Oculto.Chamada("InstanceHolder107.Apply");
    }

    internal static partial class InstanceHolder10912
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder10912.Invoke");
    }

    internal static partial class InstanceHolder1093
    {
        public static dynamic Apply(object a0, object a1) => throw Oculto.Chamada("InstanceHolder1093.Apply");
        public static decimal Calculate(string a0, decimal a1) => throw Oculto.Chamada("InstanceHolder1093.Calculate");
        public static decimal Invoke(object a0, decimal a1) => throw Oculto.Chamada("InstanceHolder1093.Invoke");
        public static dynamic ParseAmount(object a0, object a1) => throw Oculto.Chamada("InstanceHolder1093.ParseAmount");
    }

    internal static partial class InstanceHolder1099
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder1099.Invoke");
    }

    internal static partial class InstanceHolder11010
    {
        public static global::NHibernate.ITransaction BeginTransaction(global::NHibernate.ISession a0) => a0.BeginTransaction();
    }

    internal static partial class InstanceHolder1110
    {
        public static global::NHibernate.Criterion.IProjection Call(string a0) => throw Oculto.Chamada("InstanceHolder1110.Call");
    }

    internal static partial class InstanceHolder1132
    {
        public static dynamic GetMonth(ref global::System.DateTime a0) => throw Oculto.Chamada("InstanceHolder1132.GetMonth");
    }

    internal static partial class InstanceHolder1133
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder1133.Invoke");
    }

    internal static partial class InstanceHolder11410
    {
        public static global::DevExpress.XtraGrid.GridControl Call(object a0) => throw Oculto.Chamada("InstanceHolder11410.Call");
        public static object Invoke(object a0) => throw Oculto.Chamada("InstanceHolder11410.Invoke");
    }

    internal static partial class InstanceHolder1144
    {
        public static void Invoke(string a0) => throw Oculto.Chamada("InstanceHolder1144.Invoke");
    }

    internal static partial class InstanceHolder1146
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder1146.Invoke");
    }

    internal static partial class InstanceHolder1148
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder1148.Invoke");
    }

    internal static partial class InstanceHolder115
    {
        public static void Call(object a0, string a1) => throw Oculto.Chamada("InstanceHolder115.Call");
    }

    internal static partial class InstanceHolder11510
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, object a1) => throw Oculto.Chamada("InstanceHolder11510.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class InstanceHolder11614
    {
        public static void Call(object a0, decimal a1) => throw Oculto.Chamada("InstanceHolder11614.Call");
    }

    internal static partial class InstanceHolder11712
    {
        public static string Invoke(object a0) => throw Oculto.Chamada("InstanceHolder11712.Invoke");
    }

    internal static partial class InstanceHolder11810
    {
        public static bool Invoke() => throw Oculto.Chamada("InstanceHolder11810.Invoke");
    }

    internal static partial class InstanceHolder11814
    {
        public static bool Invoke() => throw Oculto.Chamada("InstanceHolder11814.Invoke");
    }

    internal static partial class InstanceHolder1198
    {
        public static global::System.Drawing.Color Invoke() => throw Oculto.Chamada("InstanceHolder1198.Invoke");
    }

    internal static partial class InstanceHolder12011
    {
        public static dynamic GetMessage() => throw Oculto.Chamada("InstanceHolder12011.GetMessage");
        public static global::System.Drawing.Color Invoke() => throw Oculto.Chamada("InstanceHolder12011.Invoke");
    }

    internal static partial class InstanceHolder12014
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder12014.Invoke");
    }

    internal static partial class InstanceHolder1203
    {
        public static int[] GetSelectedRows(global::DevExpress.XtraGrid.Views.Base.ColumnView a0) => a0.GetSelectedRows();
    }

    internal static partial class InstanceHolder1206
    {
        public static bool Invoke(object a0) => throw Oculto.Chamada("InstanceHolder1206.Invoke");
    }

    internal static partial class InstanceHolder1212
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder1212.Invoke");
    }

    internal static partial class InstanceHolder1218
    {
        public static void Invoke(global::DevExpress.XtraGrid.Views.Grid.GridView a0, global::DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler a1) => throw Oculto.Chamada("InstanceHolder1218.Invoke");
    }

    internal static partial class InstanceHolder1226
    {
        public static void Call(object a0, decimal a1) => throw Oculto.Chamada("InstanceHolder1226.Call");
    }

    internal static partial class InstanceHolder1229
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("InstanceHolder1229.Call");
    }

    internal static partial class InstanceHolder12313
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder12313.Invoke");
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("InstanceHolder12313.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class InstanceHolder1238
    {
        public static void Invoke(global::DevExpress.XtraGrid.Views.Grid.GridView a0) => throw Oculto.Chamada("InstanceHolder1238.Invoke");
    }

    internal static partial class InstanceHolder12414
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder12414.Invoke");
    }

    internal static partial class InstanceHolder1248
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder1248.Invoke");
    }

    internal static partial class InstanceHolder1249
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder1249.Invoke");
    }

    internal static partial class InstanceHolder12511
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, object a1, bool a2) => throw Oculto.Chamada("InstanceHolder12511.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class InstanceHolder12513
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder12513.Invoke");
    }

    internal static partial class InstanceHolder1252
    {
        public static void Invoke(global::DevExpress.XtraGrid.Views.Grid.GridView a0, global::DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler a1) => throw Oculto.Chamada("InstanceHolder1252.Invoke");
    }

    internal static partial class InstanceHolder1262
    {
        public static dynamic Invoke() => throw Oculto.Chamada("InstanceHolder1262.Invoke");
    }

    internal static partial class InstanceHolder1276
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("InstanceHolder1276.Call");
    }

    internal static partial class InstanceHolder1279
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("InstanceHolder1279.Invoke");
    }

    internal static partial class InstanceHolder128
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("InstanceHolder128.Call");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder128.Invoke");
    }

    internal static partial class InstanceHolder1286
    {
        public static void Invoke(global::DevExpress.XtraGrid.Views.Tile.TileViewOptionsTiles a0, int a1) => throw Oculto.Chamada("InstanceHolder1286.Invoke");
    }

    internal static partial class InstanceHolder1297
    {
        public static bool Invoke(object a0) => throw Oculto.Chamada("InstanceHolder1297.Invoke");
    }

    internal static partial class InstanceHolder130
    {
        public static void Invoke(global::DevExpress.XtraEditors.LabelControl a0, global::DevExpress.XtraEditors.LabelAutoSizeMode a1) { a0.AutoSizeMode = a1; }
        public static void SetAutoSizeMode(global::DevExpress.XtraEditors.LabelControl a0, global::DevExpress.XtraEditors.LabelAutoSizeMode a1) { a0.AutoSizeMode = a1; }
    }

    internal static partial class InstanceHolder1309
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder1309.Invoke");
    }

    internal static partial class InstanceHolder131
    {
        public static void Apply(global::DevExpress.XtraGrid.Columns.GridColumn a0, int a1) { a0.VisibleIndex = a1; }
        public static void Invoke(global::DevExpress.XtraGrid.Columns.GridColumn a0, int a1) { a0.VisibleIndex = a1; }
        public static void SetVisibleIndex(global::DevExpress.XtraGrid.Columns.GridColumn a0, int a1) { a0.VisibleIndex = a1; }
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraGrid.Columns.GridColumn a0, int a1) { a0.VisibleIndex = a1; }
    }

    internal static partial class InstanceHolder13110
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("InstanceHolder13110.Call");
    }

    internal static partial class InstanceHolder1313
    {
        public static dynamic Apply(string a0, object a1, object a2, string a3, bool a4) => throw Oculto.Chamada("InstanceHolder1313.Apply");
        public static dynamic Call(string a0, object a1, object a2, string a3, bool a4) => throw Oculto.Chamada("InstanceHolder1313.Call");
        public static dynamic Invoke(string a0, object a1, object a2, string a3, bool a4) => throw Oculto.Chamada("InstanceHolder1313.Invoke");
        public static dynamic Run(string a0, object a1, object a2, string a3, bool a4) => throw Oculto.Chamada("InstanceHolder1313.Run");
    }

    internal static partial class InstanceHolder1338
    {
        public static string GetDirectory() => throw Oculto.Chamada("InstanceHolder1338.GetDirectory");
        public static string GetPath() => throw Oculto.Chamada("InstanceHolder1338.GetPath");
        public static dynamic Invoke() => throw Oculto.Chamada("InstanceHolder1338.Invoke");
    }

    internal static partial class InstanceHolder13410
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder13410.Invoke");
    }

    internal static partial class InstanceHolder1347
    {
        public static void Apply(global::DevExpress.XtraEditors.LookUpEdit a0, global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler a1) => throw Oculto.Chamada("InstanceHolder1347.Apply");
    }

    internal static partial class InstanceHolder135
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder135.Invoke");
    }

    internal static partial class InstanceHolder1359
    {
        public static void Invoke(global::Cybele.Thinfinity.IJSObject a0) => throw Oculto.Chamada("InstanceHolder1359.Invoke");
    }

    internal static partial class InstanceHolder136
    {
        public static void Apply(global::DevExpress.XtraGrid.Columns.GridColumn a0, string a1) { a0.FieldName = a1; }
        public static void Invoke(global::DevExpress.XtraGrid.Columns.GridColumn a0, string a1) { a0.FieldName = a1; }
        public static void SetFieldName(global::DevExpress.XtraGrid.Columns.GridColumn a0, string a1) { a0.FieldName = a1; }
    }

    internal static partial class InstanceHolder1372
    {
        public static object c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("InstanceHolder1372.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class InstanceHolder1379
    {
        public static void Execute() => throw Oculto.Chamada("InstanceHolder1379.Execute");
    }

    internal static partial class InstanceHolder1386
    {
        public static void c579af201a053d118931ef6c56b60d873(object a0) => throw Oculto.Chamada("InstanceHolder1386.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class InstanceHolder1399
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder1399.Invoke");
    }

    internal static partial class InstanceHolder1406
    {
        public static int Invoke(object a0, ref global::Cybele.Thinfinity.IJSObject a1) => throw Oculto.Chamada("InstanceHolder1406.Invoke");
    }

    internal static partial class InstanceHolder1407
    {
        public static void Invoke(object a0) => throw Oculto.Chamada("InstanceHolder1407.Invoke");
    }

    internal static partial class InstanceHolder1428
    {
        public static global::DevExpress.XtraEditors.Controls.ComboBoxItemCollection Apply(object a0) => throw Oculto.Chamada("InstanceHolder1428.Apply");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder1428.Invoke");
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("InstanceHolder1428.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class InstanceHolder1446
    {
        public static void Apply(object a0, string a1) => throw Oculto.Chamada("InstanceHolder1446.Apply");
    }

    internal static partial class InstanceHolder145
    {
        public static void Invoke(object a0, string a1) => throw Oculto.Chamada("InstanceHolder145.Invoke");
    }

    internal static partial class InstanceHolder14610
    {
        public static void Invoke(global::FiscalBr.EFDFiscal.BlocoC.RegistroC197 a0, object a1) => throw Oculto.Chamada("InstanceHolder14610.Invoke");
    }

    internal static partial class InstanceHolder148
    {
        public static dynamic Apply(global::DevExpress.XtraEditors.TextEdit a0) => throw Oculto.Chamada("InstanceHolder148.Apply");
        public static dynamic Call(global::DevExpress.XtraEditors.TextEdit a0) => throw Oculto.Chamada("InstanceHolder148.Call");
        public static object GetEditValue(global::DevExpress.XtraEditors.BaseEdit a0) => a0.EditValue;
        public static string GetText(global::System.Windows.Forms.Control a0) => a0.Text;
        public static string Invoke(global::System.Windows.Forms.Control a0) => a0.Text;
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraEditors.TextEdit a0) => throw Oculto.Chamada("InstanceHolder148.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class InstanceHolder1482
    {
        public static void Invoke(global::DevExpress.XtraGrid.Views.Tile.TileViewOptionsTiles a0, bool a1) => throw Oculto.Chamada("InstanceHolder1482.Invoke");
    }

    internal static partial class InstanceHolder1492
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, object a1, bool a2) => throw Oculto.Chamada("InstanceHolder1492.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class InstanceHolder172
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("InstanceHolder172.Call");
    }

    internal static partial class InstanceHolder182
    {
        public static dynamic Call() => throw Oculto.Chamada("InstanceHolder182.Call");
    }
}
