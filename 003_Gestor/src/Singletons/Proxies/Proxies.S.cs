// Proxies de chamadas ocultas (S).
// Os alvos destas chamadas estão ocultos e não fazem parte do primeiro commit: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class SalesPipeline
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SalesPipeline.Call");
    }

    internal static partial class SelfHolder004
    {
        public static dynamic Call(string a0, object a1) => throw Oculto.Chamada("SelfHolder004.Call");
        public static dynamic Eq(string a0, bool a1) => throw Oculto.Chamada("SelfHolder004.Eq");
        public static dynamic Invoke(string a0, object a1) => throw Oculto.Chamada("SelfHolder004.Invoke");
        public static dynamic Run(string a0, object a1) => throw Oculto.Chamada("SelfHolder004.Run");
    }

    internal static partial class SelfHolder008
    {
        public static void Invoke(object a0, global::System.DateTime? a1) => throw Oculto.Chamada("SelfHolder008.Invoke");
    }

    internal static partial class SelfHolder014
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SelfHolder014.Invoke");
    }

    internal static partial class SelfHolder022
    {
        public static void SetInterval(object a0, int a1) => throw Oculto.Chamada("SelfHolder022.SetInterval");
    }

    internal static partial class SelfHolder032
    {
        public static decimal c579af201a053d118931ef6c56b60d873(object a0, object a1) => throw Oculto.Chamada("SelfHolder032.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class SelfHolder044
    {
        public static void Invoke(object a0, decimal a1) => throw Oculto.Chamada("SelfHolder044.Invoke");
    }

    internal static partial class SelfHolder097
    {
        public static void Call(object a0, decimal a1) => throw Oculto.Chamada("SelfHolder097.Call");
    }

    internal static partial class SelfHolder1072
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SelfHolder1072.Invoke");
    }

    internal static partial class SelfHolder1162
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SelfHolder1162.Invoke");
    }

    internal static partial class SelfHolder1172
    {
        public static void Invoke(global::DevExpress.XtraBars.BarButtonItem a0, global::DevExpress.XtraBars.ItemClickEventHandler a1) => throw Oculto.Chamada("SelfHolder1172.Invoke");
    }

    internal static partial class SelfHolder118
    {
        public static void Add(global::System.Collections.Generic.List<string> a0, object a1) => throw Oculto.Chamada("SelfHolder118.Add");
    }

    internal static partial class SelfHolder1242
    {
        public static global::DevExpress.XtraGrid.Repository.ViewRepositoryCollection Apply(global::DevExpress.XtraGrid.GridControl a0) => throw Oculto.Chamada("SelfHolder1242.Apply");
        public static global::DevExpress.XtraGrid.Repository.ViewRepositoryCollection Invoke(global::DevExpress.XtraGrid.GridControl a0) => throw Oculto.Chamada("SelfHolder1242.Invoke");
    }

    internal static partial class SelfHolder1272
    {
        public static int Invoke(global::DevExpress.XtraEditors.CheckedListBoxControl a0) => throw Oculto.Chamada("SelfHolder1272.Invoke");
    }

    internal static partial class SelfHolder1332
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SelfHolder1332.Invoke");
    }

    internal static partial class SelfHolder1392
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, decimal a1) => throw Oculto.Chamada("SelfHolder1392.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SelfHolder14
    {
        public static global::System.IntPtr Invoke(global::System.IntPtr a0, string a1) => throw Oculto.Chamada("SelfHolder14.Invoke");
    }

    internal static partial class SelfHolder142
    {
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("SelfHolder142.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SelfHolder18
    {
        public static void Apply(global::DevExpress.XtraGrid.GridControl a0, global::DevExpress.XtraGrid.Views.Grid.GridView a1) => throw Oculto.Chamada("SelfHolder18.Apply");
        public static void Invoke(global::DevExpress.XtraGrid.GridControl a0, global::DevExpress.XtraGrid.Views.Grid.GridView a1) => throw Oculto.Chamada("SelfHolder18.Invoke");
    }

    internal static partial class SelfHolder35
    {
        public static decimal? Invoke(object a0) => throw Oculto.Chamada("SelfHolder35.Invoke");
    }

    internal static partial class SelfHolder36
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SelfHolder36.Call");
    }

    internal static partial class SelfHolder38
    {
        public static void Invoke(object a0, string a1) => throw Oculto.Chamada("SelfHolder38.Invoke");
    }

    internal static partial class SelfHolder43
    {
        public static int Call(object a0) => throw Oculto.Chamada("SelfHolder43.Call");
        public static int Invoke(object a0) => throw Oculto.Chamada("SelfHolder43.Invoke");
    }

    internal static partial class SelfHolder5
    {
        public static dynamic GetImage() => throw Oculto.Chamada("SelfHolder5.GetImage");
    }

    internal static partial class SelfHolder55
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SelfHolder55.Invoke");
    }

    internal static partial class SelfHolder79
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SelfHolder79.Invoke");
    }

    internal static partial class SelfInstanceHolder007
    {
        public static global::NHibernate.Criterion.IProjection Call(int a0) => throw Oculto.Chamada("SelfInstanceHolder007.Call");
    }

    internal static partial class SelfInstanceHolder008
    {
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("SelfInstanceHolder008.Invoke");
    }

    internal static partial class SelfInstanceHolder0192
    {
        public static decimal Invoke(object a0) => throw Oculto.Chamada("SelfInstanceHolder0192.Invoke");
    }

    internal static partial class SelfInstanceHolder040
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SelfInstanceHolder040.Invoke");
    }

    internal static partial class SelfInstanceHolder0412
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SelfInstanceHolder0412.Invoke");
    }

    internal static partial class SelfInstanceHolder053
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SelfInstanceHolder053.Invoke");
    }

    internal static partial class SelfInstanceHolder068
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SelfInstanceHolder068.Invoke");
    }

    internal static partial class SelfInstanceHolder0692
    {
        public static void Send(object a0, string a1, string a2, string a3, string[] a4, string a5) => throw Oculto.Chamada("SelfInstanceHolder0692.Send");
    }

    internal static partial class SelfInstanceHolder081
    {
        public static global::System.ComponentModel.ComponentResourceManager Call(object a0) => throw Oculto.Chamada("SelfInstanceHolder081.Call");
    }

    internal static partial class SelfInstanceHolder083
    {
        public static void Invoke(global::DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider a0, global::DevExpress.XtraEditors.TextEdit a1, string a2) => throw Oculto.Chamada("SelfInstanceHolder083.Invoke");
    }

    internal static partial class SelfInstanceHolder0852
    {
        public static void Invoke(object a0, string a1) => throw Oculto.Chamada("SelfInstanceHolder0852.Invoke");
    }

    internal static partial class SelfInstanceHolder088
    {
        public static void Call(object a0, string a1) => throw Oculto.Chamada("SelfInstanceHolder088.Call");
    }

    internal static partial class SelfInstanceHolder094
    {
        public static global::Sellalor.Thinfinity.IJSEvents Invoke(global::Sellalor.Thinfinity.IJSObject a0) => throw Oculto.Chamada("SelfInstanceHolder094.Invoke");
    }

    internal static partial class SelfInstanceHolder0952
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SelfInstanceHolder0952.Invoke");
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("SelfInstanceHolder0952.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SelfInstanceHolder098
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SelfInstanceHolder098.Invoke");
    }

    internal static partial class SelfInstanceHolder102
    {
        public static void Assign(object a0, object a1) => throw Oculto.Chamada("SelfInstanceHolder102.Assign");
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SelfInstanceHolder102.Invoke");
    }

    internal static partial class SelfInstanceHolder1132
    {
        public static void Call(object a0, string a1) => throw Oculto.Chamada("SelfInstanceHolder1132.Call");
    }

    internal static partial class SelfInstanceHolder1182
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("SelfInstanceHolder1182.Invoke");
    }

    internal static partial class SelfInstanceHolder120
    {
        public static global::DevExpress.XtraBars.LinkPersistInfo Call(global::DevExpress.XtraBars.BarButtonItem a0) => throw Oculto.Chamada("SelfInstanceHolder120.Call");
    }

    internal static partial class SelfInstanceHolder127
    {
        public static global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit Call() => throw Oculto.Chamada("SelfInstanceHolder127.Call");
    }

    internal static partial class SelfInstanceHolder131
    {
        public static void Invoke(string a0) => throw Oculto.Chamada("SelfInstanceHolder131.Invoke");
    }

    internal static partial class SelfInstanceHolder136
    {
        public static void Add(object a0, object a1) => throw Oculto.Chamada("SelfInstanceHolder136.Add");
    }

    internal static partial class SelfInstanceHolder142
    {
        public static void Execute() => throw Oculto.Chamada("SelfInstanceHolder142.Execute");
    }

    internal static partial class SelfInstanceHolder1432
    {
        public static string Invoke(object a0, string a1, string a2) => throw Oculto.Chamada("SelfInstanceHolder1432.Invoke");
    }

    internal static partial class SelfInstanceHolder148
    {
        public static void Invoke(global::FiscalBr.EFDFiscal.BlocoC.RegistroC197 a0, object a1) => throw Oculto.Chamada("SelfInstanceHolder148.Invoke");
    }

    internal static partial class SelfTypedHolder001
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SelfTypedHolder001.Invoke");
    }

    internal static partial class SelfTypedHolder006
    {
        public static void Invoke(object a0) => throw Oculto.Chamada("SelfTypedHolder006.Invoke");
    }

    internal static partial class SelfTypedHolder007
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SelfTypedHolder007.Call");
        public static void Invoke(object a0, string a1) => throw Oculto.Chamada("SelfTypedHolder007.Invoke");
    }

    internal static partial class SelfTypedHolder014
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SelfTypedHolder014.Invoke");
    }

    internal static partial class SelfTypedHolder028
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SelfTypedHolder028.Invoke");
    }

    internal static partial class SelfTypedHolder029
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SelfTypedHolder029.Invoke");
    }

    internal static partial class SelfTypedHolder030
    {
        public static string ToDisplayString(object a0) => throw Oculto.Chamada("SelfTypedHolder030.ToDisplayString");
    }

    internal static partial class SelfTypedHolder032
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SelfTypedHolder032.Call");
    }

    internal static partial class SelfTypedHolder035
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SelfTypedHolder035.Invoke");
    }

    internal static partial class SelfTypedHolder050
    {
        public static decimal? Invoke(object a0) => throw Oculto.Chamada("SelfTypedHolder050.Invoke");
    }

    internal static partial class SelfTypedHolder079
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SelfTypedHolder079.Call");
    }

    internal static partial class SelfTypedHolder090
    {
        public static void MapPropertyWithOptions(global::FluentNHibernate.Mapping.PropertyPart a0, string a1) => throw Oculto.Chamada("SelfTypedHolder090.MapPropertyWithOptions");
    }

    internal static partial class SelfTypedHolder096
    {
        public static void Call(global::NHibernate.Criterion.Disjunction a0, object a1) => throw Oculto.Chamada("SelfTypedHolder096.Call");
    }

    internal static partial class SelfTypedHolder097
    {
        public static string Invoke(object a0) => throw Oculto.Chamada("SelfTypedHolder097.Invoke");
    }

    internal static partial class SelfTypedHolder111
    {
        public static void Call(object a0, decimal a1) => throw Oculto.Chamada("SelfTypedHolder111.Call");
    }

    internal static partial class SelfTypedHolder123
    {
        public static global::System.Drawing.Image GetImage() => throw Oculto.Chamada("SelfTypedHolder123.GetImage");
    }

    internal static partial class Sentinel0072
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Sentinel0072.Invoke");
    }

    internal static partial class Sentinel009
    {
        public static dynamic Call(string a0, global::System.Windows.Forms.BindingSource a1, string a2, bool a3, global::System.Windows.Forms.DataSourceUpdateMode a4) => throw Oculto.Chamada("Sentinel009.Call");
        public static dynamic CreateBinding(string a0, global::System.Windows.Forms.BindingSource a1, string a2, bool a3, global::System.Windows.Forms.DataSourceUpdateMode a4) => throw Oculto.Chamada("Sentinel009.CreateBinding");
    }

    internal static partial class Sentinel015
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Sentinel015.Invoke");
    }

    internal static partial class Sentinel028
    {
        public static dynamic Run(string a0) => throw Oculto.Chamada("Sentinel028.Run");
    }

    internal static partial class Sentinel030
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("Sentinel030.Invoke");
    }

    internal static partial class Sentinel039
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Sentinel039.Invoke");
    }

    internal static partial class Sentinel048
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("Sentinel048.Call");
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("Sentinel048.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class Sentinel052
    {
        public static global::NHibernate.Criterion.ProjectionList Call() => throw Oculto.Chamada("Sentinel052.Call");
    }

    internal static partial class Sentinel054
    {
        public static dynamic Get() => throw Oculto.Chamada("Sentinel054.Get");
        public static global::System.Drawing.Color GetColor() => throw Oculto.Chamada("Sentinel054.GetColor");
        public static dynamic GetMessage() => throw Oculto.Chamada("Sentinel054.GetMessage");
    }

    internal static partial class Sentinel055
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("Sentinel055.Invoke");
    }

    internal static partial class Sentinel060
    {
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("Sentinel060.Invoke");
    }

    internal static partial class Sentinel0762
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("Sentinel0762.Call");
    }

    internal static partial class Sentinel082
    {
        public static int GetSelectedIndex(global::DevExpress.XtraEditors.ComboListEditBase a0) => a0.SelectedIndex;
    }

    internal static partial class Sentinel0852
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("Sentinel0852.Invoke");
    }

    internal static partial class Sentinel0912
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("Sentinel0912.Invoke");
    }

    internal static partial class Sentinel096
    {
        public static global::Sellalor.Thinfinity.IJSMethods Invoke(global::Sellalor.Thinfinity.IJSObject a0) => throw Oculto.Chamada("Sentinel096.Invoke");
    }

    internal static partial class Sentinel0972
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("Sentinel0972.Call");
    }

    internal static partial class Sentinel098
    {
        public static dynamic Call(object a0, string a1) => throw Oculto.Chamada("Sentinel098.Call");
        public static dynamic Invoke(object a0, object a1) => throw Oculto.Chamada("Sentinel098.Invoke");
    }

    internal static partial class Sentinel0982
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("Sentinel0982.Call");
    }

    internal static partial class Sentinel099
    {
        public static void Invoke(object a0, int a1) => throw Oculto.Chamada("Sentinel099.Invoke");
    }

    internal static partial class Sentinel1032
    {
        public static void Apply(object a0, global::System.Windows.Forms.Padding a1) => throw Oculto.Chamada("Sentinel1032.Apply");
        public static void Invoke(object a0, global::System.Windows.Forms.Padding a1) => throw Oculto.Chamada("Sentinel1032.Invoke");
    }

    internal static partial class Sentinel104
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Sentinel104.Invoke");
    }

    internal static partial class Sentinel107
    {
        public static void Invoke(object a0) => throw Oculto.Chamada("Sentinel107.Invoke");
    }

    internal static partial class Sentinel117
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("Sentinel117.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class Sentinel1172
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraGrid.Views.Grid.GridView a0, int a1) => throw Oculto.Chamada("Sentinel1172.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class Sentinel1182
    {
        public static global::System.Drawing.Image Invoke() => throw Oculto.Chamada("Sentinel1182.Invoke");
    }

    internal static partial class Sentinel124
    {
        public static global::System.Drawing.Image Get() => throw Oculto.Chamada("Sentinel124.Get");
    }

    internal static partial class Sentinel127
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Sentinel127.Invoke");
    }

    internal static partial class Sentinel1272
    {
        public static void Invoke(global::DevExpress.XtraEditors.Controls.LookUpColumnInfo a0, string a1) => throw Oculto.Chamada("Sentinel1272.Invoke");
    }

    internal static partial class Sentinel1312
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("Sentinel1312.Invoke");
        public static void SetValue(object a0, decimal a1) => throw Oculto.Chamada("Sentinel1312.SetValue");
    }

    internal static partial class Sentinel133
    {
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("Sentinel133.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class Sentinel1412
    {
        public static void Apply(global::System.Windows.Forms.Control a0, global::System.Drawing.Point a1) { a0.Location = a1; }
        public static void Invoke(global::System.Windows.Forms.Control a0, global::System.Drawing.Point a1) { a0.Location = a1; }
        public static void SetLocation(global::System.Windows.Forms.Control a0, global::System.Drawing.Point a1) { a0.Location = a1; }
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::System.Windows.Forms.Control a0, global::System.Drawing.Point a1) { a0.Location = a1; }
    }

    internal static partial class Sentinel1432
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("Sentinel1432.Call");
    }

    internal static partial class SentinelHolder02
    {
        public static bool Invoke(object a0) => throw Oculto.Chamada("SentinelHolder02.Invoke");
    }

    internal static partial class SentinelHolder10
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, object a1) => throw Oculto.Chamada("SentinelHolder10.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SentinelHolder101
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SentinelHolder101.Call");
    }

    internal static partial class SentinelHolder107
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SentinelHolder107.Invoke");
    }

    internal static partial class SentinelHolder110
    {
        public static dynamic c579af201a053d118931ef6c56b60d873(decimal a0, decimal a1) => throw Oculto.Chamada("SentinelHolder110.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class SentinelHolder122
    {
        public static void Invoke(object a0, global::DevExpress.XtraBars.BarItemVisibility a1) => throw Oculto.Chamada("SentinelHolder122.Invoke");
    }

    internal static partial class SentinelHolder123
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SentinelHolder123.Call");
    }

    internal static partial class SentinelHolder126
    {
        public static global::DevExpress.Utils.AppearanceObject GetAppearance(global::DevExpress.XtraEditors.LabelControl a0) => a0.Appearance;
        public static global::DevExpress.Utils.AppearanceObject Invoke(global::DevExpress.XtraEditors.LabelControl a0) => a0.Appearance;
    }

    internal static partial class SentinelHolder14
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SentinelHolder14.Invoke");
    }

    internal static partial class SentinelHolder55
    {
        public static void Call(object a0, string a1) => throw Oculto.Chamada("SentinelHolder55.Call");
    }

    internal static partial class SentinelHolder64
    {
        public static int Invoke(object a0) => throw Oculto.Chamada("SentinelHolder64.Invoke");
    }

    internal static partial class SentinelHolder66
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SentinelHolder66.Call");
    }

    internal static partial class SentinelHolder67
    {
        public static void Apply(global::System.Windows.Forms.Control a0, string a1) { a0.Text = a1; }
        public static void Invoke(global::System.Windows.Forms.Control a0, string a1) { a0.Text = a1; }
        public static void SetText(global::System.Windows.Forms.Control a0, string a1) { a0.Text = a1; }
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::System.Windows.Forms.Control a0, string a1) { a0.Text = a1; }
    }

    internal static partial class SentinelHolder88
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraGrid.Views.Grid.GridView a0, int a1) => throw Oculto.Chamada("SentinelHolder88.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SentinelHolder93
    {
        public static string Invoke(object a0, string a1) => throw Oculto.Chamada("SentinelHolder93.Invoke");
    }

    internal static partial class SentinelHolder95
    {
        public static void Call(object a0, decimal a1) => throw Oculto.Chamada("SentinelHolder95.Call");
    }

    internal static partial class SentinelHolder96
    {
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("SentinelHolder96.Invoke");
    }

    internal static partial class ServiceHolder016
    {
        public static int GetRowCount(global::DevExpress.XtraGrid.Views.Base.BaseView a0) => a0.RowCount;
        public static int c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraGrid.Views.Base.BaseView a0) => a0.RowCount;
    }

    internal static partial class ServiceHolder021
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("ServiceHolder021.Invoke");
    }

    internal static partial class ServiceHolder026
    {
        public static global::System.Drawing.Image GetImage() => throw Oculto.Chamada("ServiceHolder026.GetImage");
    }

    internal static partial class ServiceHolder032
    {
        public static dynamic Apply(object a0) => throw Oculto.Chamada("ServiceHolder032.Apply");
        public static dynamic ToDecimal(int a0) => throw Oculto.Chamada("ServiceHolder032.ToDecimal");
    }

    internal static partial class ServiceHolder035
    {
        public static void Apply(global::DevExpress.XtraGrid.Columns.GridColumn a0, string a1) { a0.Name = a1; }
        public static void Invoke(global::DevExpress.XtraGrid.Columns.GridColumn a0, string a1) { a0.Name = a1; }
        public static void SetName(global::DevExpress.XtraGrid.Columns.GridColumn a0, string a1) { a0.Name = a1; }
    }

    internal static partial class ServiceHolder044
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("ServiceHolder044.Invoke");
    }

    internal static partial class ServiceHolder056
    {
        public static dynamic Apply(object a0, string a1) => throw Oculto.Chamada("ServiceHolder056.Apply");
        public static dynamic Call(string a0, object a1) => throw Oculto.Chamada("ServiceHolder056.Call");
        public static dynamic Combine(object a0, string a1) => throw Oculto.Chamada("ServiceHolder056.Combine");
        public static dynamic Execute(string a0, object a1) => throw Oculto.Chamada("ServiceHolder056.Execute");
        public static string Invoke(string a0, object a1) => throw Oculto.Chamada("ServiceHolder056.Invoke");
    }

    internal static partial class ServiceHolder065
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("ServiceHolder065.Invoke");
    }

    internal static partial class ServiceHolder079
    {
        public static void Invoke(object a0) => throw Oculto.Chamada("ServiceHolder079.Invoke");
    }

    internal static partial class ServiceHolder086
    {
        public static void Invoke(object a0) => throw Oculto.Chamada("ServiceHolder086.Invoke");
    }

    internal static partial class ServiceHolder088
    {
        public static void Apply(object a0, global::DevExpress.XtraEditors.Mask.MaskType a1) => throw Oculto.Chamada("ServiceHolder088.Apply");
        public static void Invoke(object a0, global::DevExpress.XtraEditors.Mask.MaskType a1) => throw Oculto.Chamada("ServiceHolder088.Invoke");
    }

    internal static partial class ServiceHolder090
    {
        public static void Invoke(global::DevExpress.XtraBars.BarButtonItem a0, int a1) => throw Oculto.Chamada("ServiceHolder090.Invoke");
    }

    internal static partial class ServiceHolder096
    {
        public static object c093289eb3e7cb49de9f810e3c8fb32ca(global::MDFe.Classes.Retorno.MDFeConsultaNaoEncerrado.MDFeRetConsMDFeNao a0) => throw Oculto.Chamada("ServiceHolder096.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class ServiceHolder099
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("ServiceHolder099.Call");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("ServiceHolder099.Invoke");
    }

    internal static partial class ServiceHolder114
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("ServiceHolder114.Invoke");
    }

    internal static partial class ServiceHolder137
    {
        public static void Call(object a0, bool a1) => throw Oculto.Chamada("ServiceHolder137.Call");
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("ServiceHolder137.Invoke");
        public static void c579af201a053d118931ef6c56b60d873(object a0, bool a1) => throw Oculto.Chamada("ServiceHolder137.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class ServiceHolder139
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("ServiceHolder139.Invoke");
    }

    internal static partial class ServiceHolder141
    {
        public static decimal? Invoke(object a0) => throw Oculto.Chamada("ServiceHolder141.Invoke");
    }

    internal static partial class SessionHolder
    {
        public static dynamic OpenSession() => throw Oculto.Chamada("SessionHolder.OpenSession");
    }

    internal static partial class SettingWriter
    {
        public static void Call(object a0, string a1, string a2) => throw Oculto.Chamada("SettingWriter.Call");
    }

    internal static partial class SharedHolder011
    {
        public static void AddBinding(object a0, object a1) => throw Oculto.Chamada("SharedHolder011.AddBinding");
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SharedHolder011.Invoke");
    }

    internal static partial class SharedHolder015
    {
        public static void Call(object a0, decimal a1) => throw Oculto.Chamada("SharedHolder015.Call");
    }

    internal static partial class SharedHolder029
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("SharedHolder029.Invoke");
    }

    internal static partial class SharedHolder035
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SharedHolder035.Invoke");
    }

    internal static partial class SharedHolder049
    {
        public static dynamic Invoke(global::DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection a0) => throw Oculto.Chamada("SharedHolder049.Invoke");
    }

    internal static partial class SharedHolder068
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SharedHolder068.Call");
    }

    internal static partial class SharedHolder080
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("SharedHolder080.Invoke");
    }

    internal static partial class SharedHolder103
    {
        public static dynamic Get(object a0) => throw Oculto.Chamada("SharedHolder103.Get");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SharedHolder103.Invoke");
    }

    internal static partial class SharedHolder111
    {
        public static string c093289eb3e7cb49de9f810e3c8fb32ca(global::MDFe.Classes.Retorno.MDFeConsultaNaoEncerrado.MDFeRetConsMDFeNao a0) => throw Oculto.Chamada("SharedHolder111.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SharedHolder127
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SharedHolder127.Invoke");
    }

    internal static partial class SharedHolder37
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SharedHolder37.Call");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SharedHolder37.Invoke");
    }

    internal static partial class SharedSingleton037
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SharedSingleton037.Invoke");
    }

    internal static partial class SharedSingleton048
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SharedSingleton048.Invoke");
    }

    internal static partial class SharedSingleton064
    {
        public static void Invoke(object a0) => throw Oculto.Chamada("SharedSingleton064.Invoke");
    }

    internal static partial class SharedSingleton092
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SharedSingleton092.Invoke");
    }

    internal static partial class SharedSingleton093
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SharedSingleton093.Call");
    }

    internal static partial class SharedSingleton097
    {
        public static void Apply(global::DevExpress.XtraGrid.Columns.GridColumn a0, string a1) { a0.Caption = a1; }
        public static void Invoke(global::DevExpress.XtraGrid.Columns.GridColumn a0, string a1) { a0.Caption = a1; }
        public static void SetCaption(global::DevExpress.XtraGrid.Columns.GridColumn a0, string a1) { a0.Caption = a1; }
    }

    internal static partial class SharedSingleton118
    {
        public static void Invoke(global::SuperNF.Interfaces.INFeIde a0, int a1) => throw Oculto.Chamada("SharedSingleton118.Invoke");
    }

    internal static partial class SharedSingleton130
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SharedSingleton130.Invoke");
    }

    internal static partial class SharedSingleton135
    {
        public static object Call(object a0) => throw Oculto.Chamada("SharedSingleton135.Call");
    }

    internal static partial class SharedSingleton146
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SharedSingleton146.Call");
    }

    internal static partial class Singleton063
    {
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("Singleton063.Invoke");
        public static void c579af201a053d118931ef6c56b60d873(object a0, bool a1) => throw Oculto.Chamada("Singleton063.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class Singleton090
    {
        public static global::System.Linq.Expressions.ParameterExpression CreateParameter(object a0, string a1) => throw Oculto.Chamada("Singleton090.CreateParameter");
    }

    internal static partial class Singleton111
    {
        public static void Call(object a0, bool a1) => throw Oculto.Chamada("Singleton111.Call");
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("Singleton111.Invoke");
        public static void ResumeLayout(global::DevExpress.XtraEditors.XtraForm a0, bool a1) => a0.ResumeLayout(a1);
    }

    internal static partial class SingletonHolder00113
    {
        public static void Invoke(object a0, ref decimal a1) => throw Oculto.Chamada("SingletonHolder00113.Invoke");
        public static bool InvokeStatic(object a0, ref decimal a1) => throw Oculto.Chamada("SingletonHolder00113.InvokeStatic");
        public static void TryParse(object a0, ref object a1) => throw Oculto.Chamada("SingletonHolder00113.TryParse");
        public static void TryParse(object a0, ref decimal a1) => throw Oculto.Chamada("SingletonHolder00113.TryParse");
        public static void TryParseDecimal(object a0, ref decimal a1) => throw Oculto.Chamada("SingletonHolder00113.TryParseDecimal");
    }

    internal static partial class SingletonHolder00122
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("SingletonHolder00122.Invoke");
        public static object c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("SingletonHolder00122.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder002
    {
        public static dynamic Invoke(object a0, int a1) => throw Oculto.Chamada("SingletonHolder002.Invoke");
    }

    internal static partial class SingletonHolder00216
    {
        public static void Invoke(global::System.Windows.Forms.Control a0) => throw Oculto.Chamada("SingletonHolder00216.Invoke");
    }

    internal static partial class SingletonHolder0022
    {
        public static void Execute() => throw Oculto.Chamada("SingletonHolder0022.Execute");
    }

    internal static partial class SingletonHolder00222
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SingletonHolder00222.Call");
    }

    internal static partial class SingletonHolder00314
    {
        public static dynamic Invoke() => throw Oculto.Chamada("SingletonHolder00314.Invoke");
    }

    internal static partial class SingletonHolder0032
    {
        public static object[] Invoke(string a0, char a1) => throw Oculto.Chamada("SingletonHolder0032.Invoke");
    }

    internal static partial class SingletonHolder00419
    {
        public static bool Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder00419.Invoke");
    }

    internal static partial class SingletonHolder00421
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder00421.Invoke");
    }

    internal static partial class SingletonHolder005
    {
        public static void Execute() => throw Oculto.Chamada("SingletonHolder005.Execute");
    }

    internal static partial class SingletonHolder0052
    {
        public static dynamic Call() => throw Oculto.Chamada("SingletonHolder0052.Call");
    }

    internal static partial class SingletonHolder00521
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder00521.Invoke");
        public static void Set(object a0, object a1) => throw Oculto.Chamada("SingletonHolder00521.Set");
    }

    internal static partial class SingletonHolder00522
    {
        public static dynamic Invoke(global::SuperNF.NFe a0) => throw Oculto.Chamada("SingletonHolder00522.Invoke");
    }

    internal static partial class SingletonHolder0064
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SingletonHolder0064.Call");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder0064.Invoke");
    }

    internal static partial class SingletonHolder00713
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder00713.Invoke");
    }

    internal static partial class SingletonHolder00818
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, object a1) => throw Oculto.Chamada("SingletonHolder00818.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder00821
    {
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("SingletonHolder00821.Invoke");
    }

    internal static partial class SingletonHolder00822
    {
        public static int GetCount(object a0) => throw Oculto.Chamada("SingletonHolder00822.GetCount");
    }

    internal static partial class SingletonHolder00910
    {
        public static dynamic Invoke(global::System.IO.MemoryStream a0) => throw Oculto.Chamada("SingletonHolder00910.Invoke");
    }

    internal static partial class SingletonHolder01012
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder01012.Invoke");
    }

    internal static partial class SingletonHolder01014
    {
        public static void Call(object a0, global::System.Windows.Forms.Padding a1) => throw Oculto.Chamada("SingletonHolder01014.Call");
        public static void Invoke(object a0, global::System.Windows.Forms.Padding a1) => throw Oculto.Chamada("SingletonHolder01014.Invoke");
    }

    internal static partial class SingletonHolder01016
    {
        public static global::DevExpress.XtraEditors.DateEdit Call() => throw Oculto.Chamada("SingletonHolder01016.Call");
        public static global::DevExpress.XtraEditors.DateEdit Invoke() => throw Oculto.Chamada("SingletonHolder01016.Invoke");
    }

    internal static partial class SingletonHolder01017
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder01017.Invoke");
    }

    internal static partial class SingletonHolder0102
    {
        public static void Apply(global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase a0, string a1) { a0.DisplayMember = a1; }
        public static void Invoke(global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase a0, string a1) { a0.DisplayMember = a1; }
        public static void SetDisplayMember(global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase a0, string a1) { a0.DisplayMember = a1; }
    }

    internal static partial class SingletonHolder01025
    {
        public static dynamic Get(object a0) => throw Oculto.Chamada("SingletonHolder01025.Get");
        public static dynamic GetQuantity(object a0) => throw Oculto.Chamada("SingletonHolder01025.GetQuantity");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder01025.Invoke");
    }

    internal static partial class SingletonHolder0106
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder0106.Invoke");
    }

    internal static partial class SingletonHolder011
    {
        public static void Invoke(global::DevExpress.XtraGrid.Views.Grid.GridView a0, bool a1) => throw Oculto.Chamada("SingletonHolder011.Invoke");
    }

    internal static partial class SingletonHolder0111
    {
        public static global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Apply(global::DevExpress.XtraEditors.TextEdit a0) => a0.Properties;
        public static global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit GetProperties(global::DevExpress.XtraEditors.TextEdit a0) => a0.Properties;
        public static global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraEditors.TextEdit a0) => a0.Properties;
    }

    internal static partial class SingletonHolder01113
    {
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("SingletonHolder01113.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder01117
    {
        public static void Apply(global::System.Windows.Forms.BindingSource a0, object a1) { a0.DataSource = a1; }
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder01117.Invoke");
        public static void SetDataSource(global::System.Windows.Forms.BindingSource a0, object a1) { a0.DataSource = a1; }
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::System.Windows.Forms.BindingSource a0, object a1) { a0.DataSource = a1; }
    }

    internal static partial class SingletonHolder01120
    {
        public static dynamic c579af201a053d118931ef6c56b60d873(object a0, object a1, object a2) => throw Oculto.Chamada("SingletonHolder01120.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class SingletonHolder01213
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder01213.Invoke");
    }

    internal static partial class SingletonHolder01223
    {
        public static void SetText(global::System.Windows.Forms.Control a0, string a1) { a0.Text = a1; }
    }

    internal static partial class SingletonHolder01321
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SingletonHolder01321.Call");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder01321.Invoke");
    }

    internal static partial class SingletonHolder01413
    {
        public static void Invoke(global::DevExpress.XtraGrid.GridControl a0) => throw Oculto.Chamada("SingletonHolder01413.Invoke");
    }

    internal static partial class SingletonHolder01414
    {
        public static void Invoke(object a0, string a1) => throw Oculto.Chamada("SingletonHolder01414.Invoke");
    }

    internal static partial class SingletonHolder01514
    {
        public static void SetDueDate(object a0, object a1) => throw Oculto.Chamada("SingletonHolder01514.SetDueDate");
    }

    internal static partial class SingletonHolder01516
    {
        public static bool Invoke(object a0) => throw Oculto.Chamada("SingletonHolder01516.Invoke");
    }

    internal static partial class SingletonHolder01518
    {
        public static dynamic Get(object a0) => throw Oculto.Chamada("SingletonHolder01518.Get");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder01518.Invoke");
    }

    internal static partial class SingletonHolder01521
    {
        public static dynamic Call() => throw Oculto.Chamada("SingletonHolder01521.Call");
    }

    internal static partial class SingletonHolder01618
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraGrid.Views.Grid.GridView a0, global::System.EventHandler a1) => throw Oculto.Chamada("SingletonHolder01618.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder01713
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder01713.Invoke");
    }

    internal static partial class SingletonHolder01714
    {
        public static dynamic Get(object a0) => throw Oculto.Chamada("SingletonHolder01714.Get");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder01714.Invoke");
    }

    internal static partial class SingletonHolder01724
    {
        public static dynamic Apply(object a0, object a1) => throw Oculto.Chamada("SingletonHolder01724.Apply");
        public static dynamic Divide(object a0, decimal a1) => throw Oculto.Chamada("SingletonHolder01724.Divide");
        public static dynamic Invoke(decimal a0, decimal a1) => throw Oculto.Chamada("SingletonHolder01724.Invoke");
        public static dynamic InvokeStatic(object a0, decimal a1) => throw Oculto.Chamada("SingletonHolder01724.InvokeStatic");
        public static dynamic Run(object a0, decimal a1) => throw Oculto.Chamada("SingletonHolder01724.Run");
    }

    internal static partial class SingletonHolder0179
    {
        public static bool AreEqual(object a0, decimal a1) => throw Oculto.Chamada("SingletonHolder0179.AreEqual");
        public static bool Exceeds(decimal a0, decimal a1) => throw Oculto.Chamada("SingletonHolder0179.Exceeds");
        public static bool Invoke(decimal a0, decimal a1) => throw Oculto.Chamada("SingletonHolder0179.Invoke");
        public static bool InvokeStatic(decimal a0, decimal a1) => throw Oculto.Chamada("SingletonHolder0179.InvokeStatic");
        public static bool IsLessThanOrEqual(decimal a0, decimal a1) => throw Oculto.Chamada("SingletonHolder0179.IsLessThanOrEqual");
    }

    internal static partial class SingletonHolder01812
    {
        public static void Invoke(global::System.Windows.Forms.PictureBox a0, global::System.Windows.Forms.DockStyle a1) => throw Oculto.Chamada("SingletonHolder01812.Invoke");
    }

    internal static partial class SingletonHolder01823
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, object a1) => throw Oculto.Chamada("SingletonHolder01823.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder01913
    {
        public static void Apply(global::System.Windows.Forms.Control a0, bool a1) { a0.Enabled = a1; }
        public static void Invoke(global::System.Windows.Forms.Control a0, bool a1) { a0.Enabled = a1; }
        public static void SetEnabled(global::System.Windows.Forms.Control a0, bool a1) { a0.Enabled = a1; }
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::System.Windows.Forms.Control a0, bool a1) { a0.Enabled = a1; }
    }

    internal static partial class SingletonHolder0198
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder0198.Invoke");
    }

    internal static partial class SingletonHolder02010
    {
        public static decimal Invoke(object a0) => throw Oculto.Chamada("SingletonHolder02010.Invoke");
    }

    internal static partial class SingletonHolder02018
    {
        public static void SetPeriod(object a0, int a1) => throw Oculto.Chamada("SingletonHolder02018.SetPeriod");
    }

    internal static partial class SingletonHolder02121
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder02121.Invoke");
    }

    internal static partial class SingletonHolder0222
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, object a1) => throw Oculto.Chamada("SingletonHolder0222.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder02310
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder02310.Invoke");
    }

    internal static partial class SingletonHolder02319
    {
        public static void Call(global::System.Windows.Forms.ContainerControl a0, global::System.Drawing.SizeF a1) { a0.AutoScaleDimensions = a1; }
        public static void Execute(global::System.Windows.Forms.ContainerControl a0, global::System.Drawing.SizeF a1) { a0.AutoScaleDimensions = a1; }
        public static void Invoke(global::System.Windows.Forms.ContainerControl a0, global::System.Drawing.SizeF a1) { a0.AutoScaleDimensions = a1; }
        public static void SetAutoScaleDimensions(global::System.Windows.Forms.ContainerControl a0, global::System.Drawing.SizeF a1) { a0.AutoScaleDimensions = a1; }
        public static void c579af201a053d118931ef6c56b60d873(global::System.Windows.Forms.ContainerControl a0, global::System.Drawing.SizeF a1) { a0.AutoScaleDimensions = a1; }
    }

    internal static partial class SingletonHolder0232
    {
        public static global::DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection Apply(object a0) => throw Oculto.Chamada("SingletonHolder0232.Apply");
        public static dynamic Invoke(global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit a0) => throw Oculto.Chamada("SingletonHolder0232.Invoke");
    }

    internal static partial class SingletonHolder0234
    {
        public static void Invoke(object a0) => throw Oculto.Chamada("SingletonHolder0234.Invoke");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("SingletonHolder0234.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder0238
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder0238.Invoke");
    }

    internal static partial class SingletonHolder02410
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder02410.Invoke");
    }

    internal static partial class SingletonHolder02417
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder02417.Invoke");
    }

    internal static partial class SingletonHolder02511
    {
        public static void Invoke(string a0) => throw Oculto.Chamada("SingletonHolder02511.Invoke");
    }

    internal static partial class SingletonHolder0254
    {
        public static void Apply(object a0, global::DevExpress.XtraEditors.Controls.TextEditStyles a1) => throw Oculto.Chamada("SingletonHolder0254.Apply");
    }

    internal static partial class SingletonHolder02611
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SingletonHolder02611.Call");
    }

    internal static partial class SingletonHolder0265
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SingletonHolder0265.Call");
    }

    internal static partial class SingletonHolder02715
    {
        public static global::DevExpress.XtraBars.BarItemVisibility Invoke(global::DevExpress.XtraBars.BarLargeButtonItem a0) => throw Oculto.Chamada("SingletonHolder02715.Invoke");
    }

    internal static partial class SingletonHolder0272
    {
        public static bool Invoke(string a0) => throw Oculto.Chamada("SingletonHolder0272.Invoke");
    }

    internal static partial class SingletonHolder02721
    {
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("SingletonHolder02721.Invoke");
    }

    internal static partial class SingletonHolder02725
    {
        public static object Call(global::System.Windows.Forms.BindingSource a0) => a0.Current;
        public static object GetCurrent(global::System.Windows.Forms.BindingSource a0) => a0.Current;
        public static object Invoke(global::System.Windows.Forms.BindingSource a0) => throw Oculto.Chamada("SingletonHolder02725.Invoke");
        public static object c093289eb3e7cb49de9f810e3c8fb32ca(global::System.Windows.Forms.BindingSource a0) => a0.Current;
    }

    internal static partial class SingletonHolder02811
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder02811.Invoke");
    }

    internal static partial class SingletonHolder02814
    {
        public static void Invoke(object a0, string a1) => throw Oculto.Chamada("SingletonHolder02814.Invoke");
    }

    internal static partial class SingletonHolder02816
    {
        public static void Invoke(global::DevExpress.XtraBars.BarButtonItem a0, object a1) => throw Oculto.Chamada("SingletonHolder02816.Invoke");
    }

    internal static partial class SingletonHolder0288
    {
        public static bool Invoke(object a0) => throw Oculto.Chamada("SingletonHolder0288.Invoke");
    }

    internal static partial class SingletonHolder02915
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, decimal a1) => throw Oculto.Chamada("SingletonHolder02915.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder02916
    {
        public static int Invoke(global::SuperNF.Classes.NFeRetornoEvento a0) => throw Oculto.Chamada("SingletonHolder02916.Invoke");
    }

    internal static partial class SingletonHolder02917
    {
        public static long Invoke(global::System.IO.MemoryStream a0, int a1, global::System.IO.SeekOrigin a2) => throw Oculto.Chamada("SingletonHolder02917.Invoke");
    }

    internal static partial class SingletonHolder0294
    {
        public static void Initialize(object a0) => throw Oculto.Chamada("SingletonHolder0294.Initialize");
    }

    internal static partial class SingletonHolder0299
    {
        public static dynamic Invoke(global::System.Windows.Forms.Keys a0) => throw Oculto.Chamada("SingletonHolder0299.Invoke");
    }

    internal static partial class SingletonHolder03111
    {
        public static dynamic Invoke() => throw Oculto.Chamada("SingletonHolder03111.Invoke");
    }

    internal static partial class SingletonHolder03113
    {
        public static void Invoke(object a0, global::DevExpress.Utils.HorzAlignment a1) => throw Oculto.Chamada("SingletonHolder03113.Invoke");
        public static void SetHAlignment(object a0, global::DevExpress.Utils.HorzAlignment a1) => throw Oculto.Chamada("SingletonHolder03113.SetHAlignment");
    }

    internal static partial class SingletonHolder0317
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder0317.Invoke");
    }

    internal static partial class SingletonHolder0322
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SingletonHolder0322.Call");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder0322.Invoke");
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("SingletonHolder0322.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder03223
    {
        public static dynamic Invoke(global::DevExpress.Utils.SuperToolTip a0) => throw Oculto.Chamada("SingletonHolder03223.Invoke");
    }

    internal static partial class SingletonHolder0323
    {
        public static void Invoke(global::DevExpress.XtraNavBar.NavBarItem a0, global::DevExpress.XtraNavBar.NavBarLinkEventHandler a1) => throw Oculto.Chamada("SingletonHolder0323.Invoke");
    }

    internal static partial class SingletonHolder03312
    {
        public static dynamic Apply(object a0, object a1) => throw Oculto.Chamada("SingletonHolder03312.Apply");
        public static dynamic Invoke(object a0, decimal a1) => throw Oculto.Chamada("SingletonHolder03312.Invoke");
        public static dynamic InvokeStatic(decimal a0, object a1) => throw Oculto.Chamada("SingletonHolder03312.InvokeStatic");
        public static decimal Run(object a0, object a1) => throw Oculto.Chamada("SingletonHolder03312.Run");
        public static dynamic Subtract(object a0, object a1) => throw Oculto.Chamada("SingletonHolder03312.Subtract");
    }

    internal static partial class SingletonHolder03319
    {
        public static void Invoke(object a0, string a1) => throw Oculto.Chamada("SingletonHolder03319.Invoke");
    }

    internal static partial class SingletonHolder0336
    {
        public static dynamic c579af201a053d118931ef6c56b60d873(object a0, decimal a1, object a2) => throw Oculto.Chamada("SingletonHolder0336.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class SingletonHolder03424
    {
        public static void Invoke(global::DevExpress.Utils.ToolTipTitleItem a0, global::System.Drawing.Image a1) => throw Oculto.Chamada("SingletonHolder03424.Invoke");
    }

    internal static partial class SingletonHolder0343
    {
        public static global::System.Drawing.Image Invoke() => throw Oculto.Chamada("SingletonHolder0343.Invoke");
    }

    internal static partial class SingletonHolder0346
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("SingletonHolder0346.Invoke");
    }

    internal static partial class SingletonHolder03610
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder03610.Invoke");
    }

    internal static partial class SingletonHolder03617
    {
        public static string Format(object a0, string a1, object?[] a2) => throw Oculto.Chamada("SingletonHolder03617.Format");
    }

    internal static partial class SingletonHolder0365
    {
        public static dynamic Call() => throw Oculto.Chamada("SingletonHolder0365.Call");
        public static global::System.DateTime Execute() => throw Oculto.Chamada("SingletonHolder0365.Execute");
        public static global::System.DateTime Invoke() => throw Oculto.Chamada("SingletonHolder0365.Invoke");
    }

    internal static partial class SingletonHolder03712
    {
        public static void Invoke(object a0, global::Sellalor.Thinfinity.IJSObject a1) => throw Oculto.Chamada("SingletonHolder03712.Invoke");
    }

    internal static partial class SingletonHolder03717
    {
        public static void Invoke(global::SuperNF.NFe a0, object a1) => throw Oculto.Chamada("SingletonHolder03717.Invoke");
    }

    internal static partial class SingletonHolder03720
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder03720.Invoke");
    }

    internal static partial class SingletonHolder03724
    {
        public static bool Invoke(object a0) => throw Oculto.Chamada("SingletonHolder03724.Invoke");
    }

    internal static partial class SingletonHolder03816
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraEditors.TextEdit a0, string a1) => throw Oculto.Chamada("SingletonHolder03816.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder03818
    {
        public static object Get(object a0) => throw Oculto.Chamada("SingletonHolder03818.Get");
    }

    internal static partial class SingletonHolder03824
    {
        public static void Call(object a0) => throw Oculto.Chamada("SingletonHolder03824.Call");
    }

    internal static partial class SingletonHolder0383
    {
        public static global::DevExpress.XtraEditors.Controls.EditorButton Invoke(global::DevExpress.XtraEditors.Controls.ButtonPredefines a0, string a1, int a2, bool a3, bool a4, bool a5, global::DevExpress.XtraEditors.ImageLocation a6, object a7, object a8, global::DevExpress.Utils.SerializableAppearanceObject a9, string a10, string a11, object a12, bool a13) => throw Oculto.Chamada("SingletonHolder0383.Invoke");
    }

    internal static partial class SingletonHolder03911
    {
        public static dynamic Call(string a0, object a1, object a2) => throw Oculto.Chamada("SingletonHolder03911.Call");
        public static dynamic Execute(string a0, object a1, object a2) => throw Oculto.Chamada("SingletonHolder03911.Execute");
        public static dynamic Format(string a0, object a1, object a2) => throw Oculto.Chamada("SingletonHolder03911.Format");
        public static dynamic Invoke(string a0, object a1, object a2) => throw Oculto.Chamada("SingletonHolder03911.Invoke");
        public static dynamic InvokeStatic(string a0, object a1, object a2) => throw Oculto.Chamada("SingletonHolder03911.InvokeStatic");
    }

    internal static partial class SingletonHolder03912
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SingletonHolder03912.Call");
    }

    internal static partial class SingletonHolder03919
    {
        public static dynamic Invoke() => throw Oculto.Chamada("SingletonHolder03919.Invoke");
    }

    internal static partial class SingletonHolder03920
    {
        public static void Invoke(object a0, decimal a1) => throw Oculto.Chamada("SingletonHolder03920.Invoke");
    }

    internal static partial class SingletonHolder03921
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder03921.Invoke");
    }

    internal static partial class SingletonHolder0406
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SingletonHolder0406.Call");
    }

    internal static partial class SingletonHolder0414
    {
        public static dynamic Get(object a0) => throw Oculto.Chamada("SingletonHolder0414.Get");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder0414.Invoke");
    }

    internal static partial class SingletonHolder0415
    {
        public static void Call(global::System.Windows.Forms.Control a0, global::System.Drawing.Size a1) { a0.ClientSize = a1; }
        public static void Execute(global::System.Windows.Forms.Control a0, global::System.Drawing.Size a1) { a0.ClientSize = a1; }
        public static void Invoke(global::System.Windows.Forms.Control a0, global::System.Drawing.Size a1) { a0.ClientSize = a1; }
        public static void SetClientSize(global::System.Windows.Forms.Control a0, global::System.Drawing.Size a1) { a0.ClientSize = a1; }
        public static void c579af201a053d118931ef6c56b60d873(global::System.Windows.Forms.Control a0, global::System.Drawing.Size a1) { a0.ClientSize = a1; }
    }

    internal static partial class SingletonHolder04210
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder04210.Invoke");
    }

    internal static partial class SingletonHolder04220
    {
        public static global::System.DateTime GetDateTime(global::DevExpress.XtraEditors.DateEdit a0) => a0.DateTime;
    }

    internal static partial class SingletonHolder0423
    {
        public static dynamic Invoke(global::DevExpress.XtraEditors.CheckedListBoxControl a0) => throw Oculto.Chamada("SingletonHolder0423.Invoke");
    }

    internal static partial class SingletonHolder04411
    {
        public static void Call(object a0, string a1) => throw Oculto.Chamada("SingletonHolder04411.Call");
    }

    internal static partial class SingletonHolder04421
    {
        public static dynamic Invoke(int a0, bool a1, object a2) => throw Oculto.Chamada("SingletonHolder04421.Invoke");
        public static dynamic Load(int a0, bool a1, object a2) => throw Oculto.Chamada("SingletonHolder04421.Load");
    }

    internal static partial class SingletonHolder04510
    {
        public static int Call(object a0) => throw Oculto.Chamada("SingletonHolder04510.Call");
        public static int Invoke(object a0) => throw Oculto.Chamada("SingletonHolder04510.Invoke");
    }

    internal static partial class SingletonHolder04516
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder04516.Invoke");
    }

    internal static partial class SingletonHolder0453
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder0453.Invoke");
    }

    internal static partial class SingletonHolder0459
    {
        public static bool AreEqual(object a0, object a1) => throw Oculto.Chamada("SingletonHolder0459.AreEqual");
        public static bool Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder0459.Invoke");
    }

    internal static partial class SingletonHolder04612
    {
        public static global::NHibernate.Criterion.Disjunction Invoke() => throw Oculto.Chamada("SingletonHolder04612.Invoke");
    }

    internal static partial class SingletonHolder04613
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder04613.Invoke");
    }

    internal static partial class SingletonHolder0462
    {
        public static dynamic Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder0462.Invoke");
    }

    internal static partial class SingletonHolder04622
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SingletonHolder04622.Call");
    }

    internal static partial class SingletonHolder0467
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder0467.Invoke");
    }

    internal static partial class SingletonHolder0469
    {
        public static void Call(object a0) => throw Oculto.Chamada("SingletonHolder0469.Call");
    }

    internal static partial class SingletonHolder04724
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder04724.Invoke");
    }

    internal static partial class SingletonHolder04818
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder04818.Invoke");
    }

    internal static partial class SingletonHolder04824
    {
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("SingletonHolder04824.Invoke");
    }

    internal static partial class SingletonHolder04913
    {
        public static bool Invoke(object a0) => throw Oculto.Chamada("SingletonHolder04913.Invoke");
    }

    internal static partial class SingletonHolder0494
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder0494.Invoke");
    }

    internal static partial class SingletonHolder05012
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder05012.Invoke");
    }

    internal static partial class SingletonHolder05114
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder05114.Invoke");
    }

    internal static partial class SingletonHolder05118
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder05118.Invoke");
    }

    internal static partial class SingletonHolder05210
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder05210.Invoke");
    }

    internal static partial class SingletonHolder05214
    {
        public static void Invoke(global::System.Windows.Forms.PictureBox a0, int a1) => throw Oculto.Chamada("SingletonHolder05214.Invoke");
    }

    internal static partial class SingletonHolder05219
    {
        public static void Run(object a0) => throw Oculto.Chamada("SingletonHolder05219.Run");
    }

    internal static partial class SingletonHolder0522
    {
        public static int Call(object a0) => throw Oculto.Chamada("SingletonHolder0522.Call");
    }

    internal static partial class SingletonHolder05321
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SingletonHolder05321.Call");
    }

    internal static partial class SingletonHolder0533
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SingletonHolder0533.Call");
        public static global::System.DateTime Invoke(object a0) => throw Oculto.Chamada("SingletonHolder0533.Invoke");
    }

    internal static partial class SingletonHolder0534
    {
        public static dynamic Invoke(object a0, global::NHibernate.Transform.IResultTransformer a1) => throw Oculto.Chamada("SingletonHolder0534.Invoke");
    }

    internal static partial class SingletonHolder0535
    {
        public static dynamic Invoke(string a0, global::System.DateTime a1, global::System.DateTime a2) => throw Oculto.Chamada("SingletonHolder0535.Invoke");
    }

    internal static partial class SingletonHolder0536
    {
        public static void Apply(object a0, decimal a1) => throw Oculto.Chamada("SingletonHolder0536.Apply");
    }

    internal static partial class SingletonHolder05410
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SingletonHolder05410.Call");
    }

    internal static partial class SingletonHolder05425
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder05425.Invoke");
    }

    internal static partial class SingletonHolder0546
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder0546.Invoke");
    }

    internal static partial class SingletonHolder05516
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder05516.Invoke");
    }

    internal static partial class SingletonHolder05518
    {
        public static int Invoke(global::DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection a0, global::DevExpress.XtraEditors.Controls.LookUpColumnInfo a1) => throw Oculto.Chamada("SingletonHolder05518.Invoke");
    }

    internal static partial class SingletonHolder05520
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, string a1) => throw Oculto.Chamada("SingletonHolder05520.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder05610
    {
        public static void Invoke(global::SuperNF.Interfaces.INFeIde a0, object a1) => throw Oculto.Chamada("SingletonHolder05610.Invoke");
    }

    internal static partial class SingletonHolder05617
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder05617.Invoke");
        public static void Set(object a0, object a1) => throw Oculto.Chamada("SingletonHolder05617.Set");
    }

    internal static partial class SingletonHolder0562
    {
        public static dynamic Apply(object a0) => throw Oculto.Chamada("SingletonHolder0562.Apply");
    }

    internal static partial class SingletonHolder05623
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("SingletonHolder05623.Invoke");
    }

    internal static partial class SingletonHolder0567
    {
        public static global::MDFe.Classes.Retorno.MDFeConsultaNaoEncerrado.MDFeRetConsMDFeNao c093289eb3e7cb49de9f810e3c8fb32ca(object a0, object a1, global::MDFe.Utils.Configuracoes.MDFeConfiguracao a2) => throw Oculto.Chamada("SingletonHolder0567.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder05716
    {
        public static dynamic Get(object a0) => throw Oculto.Chamada("SingletonHolder05716.Get");
        public static dynamic GetValue(object a0) => throw Oculto.Chamada("SingletonHolder05716.GetValue");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder05716.Invoke");
    }

    internal static partial class SingletonHolder0574
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder0574.Invoke");
    }

    internal static partial class SingletonHolder0588
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder0588.Invoke");
    }

    internal static partial class SingletonHolder05912
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SingletonHolder05912.Call");
    }

    internal static partial class SingletonHolder05922
    {
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("SingletonHolder05922.Invoke");
    }

    internal static partial class SingletonHolder05924
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SingletonHolder05924.Call");
    }

    internal static partial class SingletonHolder06013
    {
        public static dynamic c579af201a053d118931ef6c56b60d873(string a0, string a1, global::NHibernate.Criterion.MatchMode a2) => throw Oculto.Chamada("SingletonHolder06013.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class SingletonHolder06024
    {
        public static void Apply(object a0, bool a1) => throw Oculto.Chamada("SingletonHolder06024.Apply");
    }

    internal static partial class SingletonHolder06125
    {
        public static dynamic Invoke() => throw Oculto.Chamada("SingletonHolder06125.Invoke");
    }

    internal static partial class SingletonHolder06224
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SingletonHolder06224.Call");
    }

    internal static partial class SingletonHolder0623
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SingletonHolder0623.Call");
    }

    internal static partial class SingletonHolder06312
    {
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("SingletonHolder06312.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder0633
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder0633.Invoke");
        public static void Set(object a0, object a1) => throw Oculto.Chamada("SingletonHolder0633.Set");
    }

    internal static partial class SingletonHolder0634
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder0634.Invoke");
    }

    internal static partial class SingletonHolder0636
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("SingletonHolder0636.Invoke");
    }

    internal static partial class SingletonHolder06413
    {
        public static global::DevExpress.XtraEditors.ComboBoxEdit Invoke() => throw Oculto.Chamada("SingletonHolder06413.Invoke");
    }

    internal static partial class SingletonHolder06422
    {
        public static dynamic Get(object a0) => throw Oculto.Chamada("SingletonHolder06422.Get");
    }

    internal static partial class SingletonHolder06424
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder06424.Invoke");
    }

    internal static partial class SingletonHolder06515
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder06515.Invoke");
    }

    internal static partial class SingletonHolder06525
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("SingletonHolder06525.Invoke");
    }

    internal static partial class SingletonHolder066
    {
        public static dynamic Get(object a0) => throw Oculto.Chamada("SingletonHolder066.Get");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder066.Invoke");
    }

    internal static partial class SingletonHolder06614
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder06614.Invoke");
    }

    internal static partial class SingletonHolder06711
    {
        public static void Invoke(global::DevExpress.XtraBars.BarStaticItem a0, object a1) => throw Oculto.Chamada("SingletonHolder06711.Invoke");
    }

    internal static partial class SingletonHolder0677
    {
        public static global::Sellalor.Thinfinity.IJSProperties Invoke(global::Sellalor.Thinfinity.IJSObject a0) => throw Oculto.Chamada("SingletonHolder0677.Invoke");
    }

    internal static partial class SingletonHolder06815
    {
        public static void Invoke(object a0, string a1) => throw Oculto.Chamada("SingletonHolder06815.Invoke");
    }

    internal static partial class SingletonHolder06910
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("SingletonHolder06910.Invoke");
    }

    internal static partial class SingletonHolder06911
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SingletonHolder06911.Call");
    }

    internal static partial class SingletonHolder06916
    {
        public static void Invoke(global::NHibernate.ISession a0, object a1) => throw Oculto.Chamada("SingletonHolder06916.Invoke");
    }

    internal static partial class SingletonHolder070
    {
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("SingletonHolder070.Invoke");
    }

    internal static partial class SingletonHolder0702
    {
        public static global::Sellalor.Thinfinity.IJSObjects Invoke(global::Sellalor.Thinfinity.IJSObject a0) => throw Oculto.Chamada("SingletonHolder0702.Invoke");
    }

    internal static partial class SingletonHolder0711
    {
        public static dynamic GetQuantity(object a0) => throw Oculto.Chamada("SingletonHolder0711.GetQuantity");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder0711.Invoke");
    }

    internal static partial class SingletonHolder07116
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder07116.Invoke");
    }

    internal static partial class SingletonHolder07120
    {
        public static bool Execute(object a0, string a1) => throw Oculto.Chamada("SingletonHolder07120.Execute");
        public static bool Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder07120.Invoke");
    }

    internal static partial class SingletonHolder0715
    {
        public static void Invoke(object a0, decimal a1) => throw Oculto.Chamada("SingletonHolder0715.Invoke");
    }

    internal static partial class SingletonHolder07210
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder07210.Invoke");
    }

    internal static partial class SingletonHolder07213
    {
        public static object GetEditValue(global::DevExpress.XtraEditors.BaseEdit a0) => a0.EditValue;
        public static object GetSelectedDataRow(global::DevExpress.XtraEditors.SearchLookUpEdit a0) => a0.GetSelectedDataRow();
        public static object Invoke(global::DevExpress.XtraEditors.BaseEdit a0) => a0.EditValue;
    }

    internal static partial class SingletonHolder07217
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SingletonHolder07217.Call");
    }

    internal static partial class SingletonHolder07224
    {
        public static void Apply(object a0, bool a1) => throw Oculto.Chamada("SingletonHolder07224.Apply");
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("SingletonHolder07224.Invoke");
    }

    internal static partial class SingletonHolder07312
    {
        public static dynamic GetTextOptions(object a0) => throw Oculto.Chamada("SingletonHolder07312.GetTextOptions");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder07312.Invoke");
    }

    internal static partial class SingletonHolder0735
    {
        public static bool Invoke(global::DevExpress.XtraTab.XtraTabPage a0) => throw Oculto.Chamada("SingletonHolder0735.Invoke");
    }

    internal static partial class SingletonHolder07414
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder07414.Invoke");
    }

    internal static partial class SingletonHolder0749
    {
        public static void Invoke(object a0) => throw Oculto.Chamada("SingletonHolder0749.Invoke");
    }

    internal static partial class SingletonHolder07510
    {
        public static void FlushSession(object a0) => throw Oculto.Chamada("SingletonHolder07510.FlushSession");
        public static void Invoke(object a0) => throw Oculto.Chamada("SingletonHolder07510.Invoke");
    }

    internal static partial class SingletonHolder07514
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder07514.Invoke");
    }

    internal static partial class SingletonHolder07524
    {
        public static bool Invoke(string a0) => throw Oculto.Chamada("SingletonHolder07524.Invoke");
    }

    internal static partial class SingletonHolder0753
    {
        public static dynamic GetName(object a0) => throw Oculto.Chamada("SingletonHolder0753.GetName");
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("SingletonHolder0753.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder07624
    {
        public static void Call(object a0, string a1) => throw Oculto.Chamada("SingletonHolder07624.Call");
    }

    internal static partial class SingletonHolder0769
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder0769.Invoke");
        public static void Set(object a0, object a1) => throw Oculto.Chamada("SingletonHolder0769.Set");
    }

    internal static partial class SingletonHolder07812
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("SingletonHolder07812.Invoke");
    }

    internal static partial class SingletonHolder07824
    {
        public static global::System.Drawing.Color Get() => throw Oculto.Chamada("SingletonHolder07824.Get");
    }

    internal static partial class SingletonHolder0784
    {
        public static void Invoke(string a0, string a1, global::System.Windows.Forms.MessageBoxButtons a2, global::System.Windows.Forms.MessageBoxIcon a3) => throw Oculto.Chamada("SingletonHolder0784.Invoke");
    }

    internal static partial class SingletonHolder07925
    {
        public static void Apply(object a0, bool a1) => throw Oculto.Chamada("SingletonHolder07925.Apply");
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("SingletonHolder07925.Invoke");
        public static void Run(object a0, bool a1) => throw Oculto.Chamada("SingletonHolder07925.Run");
    }

    internal static partial class SingletonHolder08017
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder08017.Invoke");
        public static void Set(object a0, object a1) => throw Oculto.Chamada("SingletonHolder08017.Set");
    }

    internal static partial class SingletonHolder0808
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SingletonHolder0808.Call");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder0808.Invoke");
    }

    internal static partial class SingletonHolder081
    {
        public static global::DevExpress.XtraEditors.Controls.EditorButtonCollection Apply(global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit a0) => a0.Buttons;
        public static global::DevExpress.XtraEditors.Controls.EditorButtonCollection GetButtons(global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit a0) => a0.Buttons;
        public static global::DevExpress.XtraEditors.Controls.EditorButtonCollection Invoke(global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit a0) => a0.Buttons;
    }

    internal static partial class SingletonHolder08110
    {
        public static void Execute(object a0) => throw Oculto.Chamada("SingletonHolder08110.Execute");
        public static void Invoke(object a0) => throw Oculto.Chamada("SingletonHolder08110.Invoke");
    }

    internal static partial class SingletonHolder08111
    {
        public static dynamic Invoke(global::SuperNF.Classes.NFeRetornoEvento a0) => throw Oculto.Chamada("SingletonHolder08111.Invoke");
    }

    internal static partial class SingletonHolder08112
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder08112.Invoke");
    }

    internal static partial class SingletonHolder0814
    {
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("SingletonHolder0814.Invoke");
    }

    internal static partial class SingletonHolder0817
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, object a1) => throw Oculto.Chamada("SingletonHolder0817.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder0818
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SingletonHolder0818.Call");
    }

    internal static partial class SingletonHolder0820
    {
        public static global::SuperNF.Classes.NFeRetornoEvento Invoke(global::SuperNF.NFe a0, object a1) => throw Oculto.Chamada("SingletonHolder0820.Invoke");
    }

    internal static partial class SingletonHolder083
    {
        public static dynamic Invoke(object a0, global::NHibernate.Criterion.IProjection[] a1) => throw Oculto.Chamada("SingletonHolder083.Invoke");
    }

    internal static partial class SingletonHolder084
    {
        public static dynamic Invoke(object a0, int a1) => throw Oculto.Chamada("SingletonHolder084.Invoke");
    }

    internal static partial class SingletonHolder08413
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SingletonHolder08413.Call");
    }

    internal static partial class SingletonHolder08416
    {
        public static void Apply(object a0) => throw Oculto.Chamada("SingletonHolder08416.Apply");
        public static void Call(object a0) => throw Oculto.Chamada("SingletonHolder08416.Call");
        public static void LoadForm(object a0) => throw Oculto.Chamada("SingletonHolder08416.LoadForm");
    }

    internal static partial class SingletonHolder08423
    {
        public static void Call(object a0, decimal a1) => throw Oculto.Chamada("SingletonHolder08423.Call");
    }

    internal static partial class SingletonHolder0845
    {
        public static void Invoke(object a0, string a1) => throw Oculto.Chamada("SingletonHolder0845.Invoke");
    }

    internal static partial class SingletonHolder08510
    {
        public static void Invoke(object a0) => throw Oculto.Chamada("SingletonHolder08510.Invoke");
    }

    internal static partial class SingletonHolder08517
    {
        public static void Show(string a0) => throw Oculto.Chamada("SingletonHolder08517.Show");
        public static void c579af201a053d118931ef6c56b60d873(string a0) => throw Oculto.Chamada("SingletonHolder08517.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class SingletonHolder08518
    {
        public static void Invoke(object a0) => throw Oculto.Chamada("SingletonHolder08518.Invoke");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("SingletonHolder08518.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder08524
    {
        public static void Invoke(object a0) => throw Oculto.Chamada("SingletonHolder08524.Invoke");
    }

    internal static partial class SingletonHolder0854
    {
        public static void Apply(global::DevExpress.XtraEditors.Controls.ComboBoxItemCollection a0, object[] a1) => throw Oculto.Chamada("SingletonHolder0854.Apply");
        public static void Invoke(global::DevExpress.XtraEditors.Controls.ComboBoxItemCollection a0, object[] a1) => throw Oculto.Chamada("SingletonHolder0854.Invoke");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, string[] a1) => throw Oculto.Chamada("SingletonHolder0854.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder08614
    {
        public static void Call(object a0, string a1) => throw Oculto.Chamada("SingletonHolder08614.Call");
        public static void Invoke(object a0, string a1) => throw Oculto.Chamada("SingletonHolder08614.Invoke");
    }

    internal static partial class SingletonHolder088
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SingletonHolder088.Call");
    }

    internal static partial class SingletonHolder08810
    {
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("SingletonHolder08810.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder08811
    {
        public static void Invoke(object a0, decimal a1) => throw Oculto.Chamada("SingletonHolder08811.Invoke");
    }

    internal static partial class SingletonHolder08814
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder08814.Invoke");
    }

    internal static partial class SingletonHolder08817
    {
        public static object Invoke(global::DevExpress.XtraTab.TabPageChangedEventArgs a0) => throw Oculto.Chamada("SingletonHolder08817.Invoke");
    }

    internal static partial class SingletonHolder0887
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder0887.Invoke");
    }

    internal static partial class SingletonHolder08911
    {
        public static bool Invoke() => throw Oculto.Chamada("SingletonHolder08911.Invoke");
    }

    internal static partial class SingletonHolder08922
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder08922.Invoke");
    }

    internal static partial class SingletonHolder08924
    {
        public static bool Call(string a0, object a1, object a2, bool a3, bool a4) => throw Oculto.Chamada("SingletonHolder08924.Call");
    }

    internal static partial class SingletonHolder09021
    {
        public static void Apply(global::DevExpress.XtraEditors.ComboBoxEdit a0, global::System.EventHandler a1) => throw Oculto.Chamada("SingletonHolder09021.Apply");
    }

    internal static partial class SingletonHolder0905
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SingletonHolder0905.Call");
        public static object Invoke(object a0) => throw Oculto.Chamada("SingletonHolder0905.Invoke");
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("SingletonHolder0905.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder0907
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder0907.Invoke");
    }

    internal static partial class SingletonHolder09122
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder09122.Invoke");
    }

    internal static partial class SingletonHolder09215
    {
        public static dynamic Call(string a0, object a1) => throw Oculto.Chamada("SingletonHolder09215.Call");
        public static dynamic Execute(string a0, object a1) => throw Oculto.Chamada("SingletonHolder09215.Execute");
        public static dynamic Format(string a0, object a1) => throw Oculto.Chamada("SingletonHolder09215.Format");
        public static dynamic Invoke(string a0, object a1) => throw Oculto.Chamada("SingletonHolder09215.Invoke");
    }

    internal static partial class SingletonHolder0926
    {
        public static bool Get(object a0) => throw Oculto.Chamada("SingletonHolder0926.Get");
    }

    internal static partial class SingletonHolder0927
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder0927.Invoke");
    }

    internal static partial class SingletonHolder09316
    {
        public static void Invoke(object a0, decimal a1) => throw Oculto.Chamada("SingletonHolder09316.Invoke");
    }

    internal static partial class SingletonHolder0939
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder0939.Invoke");
    }

    internal static partial class SingletonHolder09415
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SingletonHolder09415.Call");
    }

    internal static partial class SingletonHolder0947
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, object a1) => throw Oculto.Chamada("SingletonHolder0947.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder09518
    {
        public static global::DevExpress.XtraGrid.Views.Base.GridOptionsSelection Apply(global::DevExpress.XtraGrid.Views.Base.ColumnView a0) => a0.OptionsSelection;
        public static global::DevExpress.XtraGrid.Views.Base.GridOptionsSelection GetOptionsSelection(global::DevExpress.XtraGrid.Views.Base.ColumnView a0) => a0.OptionsSelection;
        public static global::DevExpress.XtraGrid.Views.Base.GridOptionsSelection Invoke(global::DevExpress.XtraGrid.Views.Base.ColumnView a0) => a0.OptionsSelection;
    }

    internal static partial class SingletonHolder0952
    {
        public static global::System.Drawing.Color Get() => throw Oculto.Chamada("SingletonHolder0952.Get");
    }

    internal static partial class SingletonHolder09521
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder09521.Invoke");
        public static void Set(object a0, decimal a1) => throw Oculto.Chamada("SingletonHolder09521.Set");
    }

    internal static partial class SingletonHolder09525
    {
        public static dynamic Add(object a0, object a1) => throw Oculto.Chamada("SingletonHolder09525.Add");
        public static dynamic Call(object a0, object a1) => throw Oculto.Chamada("SingletonHolder09525.Call");
        public static dynamic Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder09525.Invoke");
    }

    internal static partial class SingletonHolder09622
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SingletonHolder09622.Call");
        public static dynamic GetSession(object a0) => throw Oculto.Chamada("SingletonHolder09622.GetSession");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder09622.Invoke");
    }

    internal static partial class SingletonHolder09710
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SingletonHolder09710.Call");
    }

    internal static partial class SingletonHolder09712
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SingletonHolder09712.Call");
    }

    internal static partial class SingletonHolder09717
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SingletonHolder09717.Call");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder09717.Invoke");
    }

    internal static partial class SingletonHolder09719
    {
        public static void Apply(global::DevExpress.XtraTab.XtraTabPage a0, global::System.Drawing.Size a1) => throw Oculto.Chamada("SingletonHolder09719.Apply");
    }

    internal static partial class SingletonHolder09819
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SingletonHolder09819.Call");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder09819.Invoke");
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("SingletonHolder09819.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder09820
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder09820.Invoke");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, object a1) => throw Oculto.Chamada("SingletonHolder09820.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder09912
    {
        public static void Invoke(object a0, int a1) => throw Oculto.Chamada("SingletonHolder09912.Invoke");
    }

    internal static partial class SingletonHolder0994
    {
        public static dynamic Execute() => throw Oculto.Chamada("SingletonHolder0994.Execute");
    }

    internal static partial class SingletonHolder100
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder100.Invoke");
    }

    internal static partial class SingletonHolder10110
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder10110.Invoke");
    }

    internal static partial class SingletonHolder10115
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder10115.Invoke");
    }

    internal static partial class SingletonHolder10119
    {
        public static dynamic Apply(ref decimal a0) => throw Oculto.Chamada("SingletonHolder10119.Apply");
        public static dynamic Invoke(ref decimal a0) => throw Oculto.Chamada("SingletonHolder10119.Invoke");
        public static dynamic ToText(ref decimal a0) => throw Oculto.Chamada("SingletonHolder10119.ToText");
    }

    internal static partial class SingletonHolder10121
    {
        public static int Invoke(object a0) => throw Oculto.Chamada("SingletonHolder10121.Invoke");
    }

    internal static partial class SingletonHolder10128
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder10128.Invoke");
    }

    internal static partial class SingletonHolder102
    {
        public static global::System.DateTime GetStartDate(object a0) => throw Oculto.Chamada("SingletonHolder102.GetStartDate");
    }

    internal static partial class SingletonHolder10220
    {
        public static dynamic Invoke(global::SuperNF.NFe a0) => throw Oculto.Chamada("SingletonHolder10220.Invoke");
    }

    internal static partial class SingletonHolder10317
    {
        public static void Apply(object a0) => throw Oculto.Chamada("SingletonHolder10317.Apply");
        public static void EndInit(object a0) => throw Oculto.Chamada("SingletonHolder10317.EndInit");
        public static void Invoke(object a0) => throw Oculto.Chamada("SingletonHolder10317.Invoke");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("SingletonHolder10317.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder1033
    {
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("SingletonHolder1033.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder1034
    {
        public static void Invoke(global::DevExpress.XtraEditors.Controls.LookUpColumnInfo a0, string a1) => throw Oculto.Chamada("SingletonHolder1034.Invoke");
    }

    internal static partial class SingletonHolder1039
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder1039.Invoke");
    }

    internal static partial class SingletonHolder10412
    {
        public static dynamic Run() => throw Oculto.Chamada("SingletonHolder10412.Run");
    }

    internal static partial class SingletonHolder1044
    {
        public static bool Invoke(object a0) => throw Oculto.Chamada("SingletonHolder1044.Invoke");
    }

    internal static partial class SingletonHolder1047
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder1047.Invoke");
    }

    internal static partial class SingletonHolder10510
    {
        public static bool Invoke() => throw Oculto.Chamada("SingletonHolder10510.Invoke");
    }

    internal static partial class SingletonHolder10511
    {
        public static void Call(object a0, decimal a1) => throw Oculto.Chamada("SingletonHolder10511.Call");
    }

    internal static partial class SingletonHolder1052
    {
        public static global::System.DateTime GetEndDate(object a0) => throw Oculto.Chamada("SingletonHolder1052.GetEndDate");
    }

    internal static partial class SingletonHolder1054
    {
        public static void Invoke(global::SuperNF.NFe a0) => throw Oculto.Chamada("SingletonHolder1054.Invoke");
    }

    internal static partial class SingletonHolder1064
    {
        public static string GetPath() => throw Oculto.Chamada("SingletonHolder1064.GetPath");
    }

    internal static partial class SingletonHolder1067
    {
        public static dynamic Execute() => throw Oculto.Chamada("SingletonHolder1067.Execute");
    }

    internal static partial class SingletonHolder10710
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, object a1) => throw Oculto.Chamada("SingletonHolder10710.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder10715
    {
        public static string Invoke(ref global::System.DateTime a0) => throw Oculto.Chamada("SingletonHolder10715.Invoke");
    }

    internal static partial class SingletonHolder10717
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraGrid.Views.Grid.GridView a0, int a1, global::DevExpress.XtraGrid.Columns.GridColumn a2) => throw Oculto.Chamada("SingletonHolder10717.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder10723
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, object a1) => throw Oculto.Chamada("SingletonHolder10723.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder10813
    {
        public static void Apply(object a0, string a1) => throw Oculto.Chamada("SingletonHolder10813.Apply");
    }

    internal static partial class SingletonHolder10814
    {
        public static void Invoke(object a0, object a1, object a2) => throw Oculto.Chamada("SingletonHolder10814.Invoke");
    }

    internal static partial class SingletonHolder10820
    {
        public static dynamic GetTypeFromHandle(global::System.RuntimeTypeHandle a0) => throw Oculto.Chamada("SingletonHolder10820.GetTypeFromHandle");
    }

    internal static partial class SingletonHolder1087
    {
        public static bool Invoke(object a0) => throw Oculto.Chamada("SingletonHolder1087.Invoke");
    }

    internal static partial class SingletonHolder10911
    {
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("SingletonHolder10911.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder10917
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder10917.Invoke");
    }

    internal static partial class SingletonHolder1092
    {
        public static void Execute() => throw Oculto.Chamada("SingletonHolder1092.Execute");
    }

    internal static partial class SingletonHolder10921
    {
        public static void Call(object a0, decimal a1) => throw Oculto.Chamada("SingletonHolder10921.Call");
    }

    internal static partial class SingletonHolder10929
    {
        public static bool Call(object a0, string a1) => throw Oculto.Chamada("SingletonHolder10929.Call");
        public static bool Execute(object a0, string a1) => throw Oculto.Chamada("SingletonHolder10929.Execute");
        public static bool Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder10929.Invoke");
        public static dynamic Run(object a0, string a1) => throw Oculto.Chamada("SingletonHolder10929.Run");
        public static bool c579af201a053d118931ef6c56b60d873(object a0, string a1) => throw Oculto.Chamada("SingletonHolder10929.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class SingletonHolder1093
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder1093.Invoke");
        public static void Set(object a0, object a1) => throw Oculto.Chamada("SingletonHolder1093.Set");
    }

    internal static partial class SingletonHolder1094
    {
        public static void Call(object a0, string a1) => throw Oculto.Chamada("SingletonHolder1094.Call");
    }

    internal static partial class SingletonHolder110
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("SingletonHolder110.Invoke");
    }

    internal static partial class SingletonHolder11014
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder11014.Invoke");
    }

    internal static partial class SingletonHolder1103
    {
        public static dynamic Call() => throw Oculto.Chamada("SingletonHolder1103.Call");
        public static dynamic c579af201a053d118931ef6c56b60d873() => throw Oculto.Chamada("SingletonHolder1103.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class SingletonHolder1109
    {
        public static dynamic Invoke(global::SuperNF.Classes.NFeRetornoEvento a0) => throw Oculto.Chamada("SingletonHolder1109.Invoke");
    }

    internal static partial class SingletonHolder11124
    {
        public static void Call(object a0, decimal a1) => throw Oculto.Chamada("SingletonHolder11124.Call");
    }

    internal static partial class SingletonHolder1118
    {
        public static dynamic c579af201a053d118931ef6c56b60d873() => throw Oculto.Chamada("SingletonHolder1118.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class SingletonHolder11217
    {
        public static global::System.Windows.Forms.PictureBox Execute() => throw Oculto.Chamada("SingletonHolder11217.Execute");
    }

    internal static partial class SingletonHolder11219
    {
        public static void Invoke(object a0, global::DevExpress.Utils.ToolTipTitleItem a1) => throw Oculto.Chamada("SingletonHolder11219.Invoke");
    }

    internal static partial class SingletonHolder11224
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder11224.Invoke");
    }

    internal static partial class SingletonHolder11226
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SingletonHolder11226.Call");
    }

    internal static partial class SingletonHolder11228
    {
        public static void Call(object a0, global::System.EventHandler a1) => throw Oculto.Chamada("SingletonHolder11228.Call");
    }

    internal static partial class SingletonHolder11310
    {
        public static void Run(object a0, object a1, object a2, string a3, bool a4, bool a5, bool a6) => throw Oculto.Chamada("SingletonHolder11310.Run");
    }

    internal static partial class SingletonHolder11311
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SingletonHolder11311.Call");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder11311.Invoke");
    }

    internal static partial class SingletonHolder11316
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SingletonHolder11316.Call");
    }

    internal static partial class SingletonHolder11320
    {
        public static global::System.Windows.Forms.Label Call() => throw Oculto.Chamada("SingletonHolder11320.Call");
        public static global::System.Windows.Forms.Label Create() => throw Oculto.Chamada("SingletonHolder11320.Create");
        public static global::System.Windows.Forms.Label Invoke() => throw Oculto.Chamada("SingletonHolder11320.Invoke");
        public static global::System.Windows.Forms.Label c579af201a053d118931ef6c56b60d873() => throw Oculto.Chamada("SingletonHolder11320.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class SingletonHolder11322
    {
        public static void LoadBudget(object a0, object a1) => throw Oculto.Chamada("SingletonHolder11322.LoadBudget");
    }

    internal static partial class SingletonHolder11325
    {
        public static void Call(global::System.Windows.Forms.PictureBox a0, object a1) => throw Oculto.Chamada("SingletonHolder11325.Call");
    }

    internal static partial class SingletonHolder11327
    {
        public static void Call(object a0, decimal a1) => throw Oculto.Chamada("SingletonHolder11327.Call");
    }

    internal static partial class SingletonHolder11411
    {
        public static int Find(string a0, string a1) => throw Oculto.Chamada("SingletonHolder11411.Find");
        public static int Invoke(object a0, string a1) => throw Oculto.Chamada("SingletonHolder11411.Invoke");
    }

    internal static partial class SingletonHolder11422
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder11422.Invoke");
    }

    internal static partial class SingletonHolder11511
    {
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("SingletonHolder11511.Invoke");
    }

    internal static partial class SingletonHolder11515
    {
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("SingletonHolder11515.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder1155
    {
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("SingletonHolder1155.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder1157
    {
        public static dynamic Call(string a0, string a1) => throw Oculto.Chamada("SingletonHolder1157.Call");
        public static string Read(string a0, string a1) => throw Oculto.Chamada("SingletonHolder1157.Read");
    }

    internal static partial class SingletonHolder11610
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SingletonHolder11610.Call");
    }

    internal static partial class SingletonHolder11625
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder11625.Invoke");
    }

    internal static partial class SingletonHolder11626
    {
        public static dynamic ConvertToDecimal(object a0, int a1, bool a2) => throw Oculto.Chamada("SingletonHolder11626.ConvertToDecimal");
        public static dynamic Invoke(object a0, int a1, bool a2) => throw Oculto.Chamada("SingletonHolder11626.Invoke");
        public static dynamic Round(object a0, int a1, bool a2) => throw Oculto.Chamada("SingletonHolder11626.Round");
        public static decimal c579af201a053d118931ef6c56b60d873(object a0, int a1, bool a2) => throw Oculto.Chamada("SingletonHolder11626.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class SingletonHolder11713
    {
        public static void Call(object a0, string a1) => throw Oculto.Chamada("SingletonHolder11713.Call");
        public static void Invoke(object a0, string a1) => throw Oculto.Chamada("SingletonHolder11713.Invoke");
    }

    internal static partial class SingletonHolder11721
    {
        public static object Invoke(string a0) => throw Oculto.Chamada("SingletonHolder11721.Invoke");
    }

    internal static partial class SingletonHolder11722
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder11722.Invoke");
        public static void Set(object a0, object a1) => throw Oculto.Chamada("SingletonHolder11722.Set");
    }

    internal static partial class SingletonHolder11724
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder11724.Invoke");
    }

    internal static partial class SingletonHolder1173
    {
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("SingletonHolder1173.Invoke");
    }

    internal static partial class SingletonHolder11810
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder11810.Invoke");
    }

    internal static partial class SingletonHolder11813
    {
        public static dynamic c579af201a053d118931ef6c56b60d873() => throw Oculto.Chamada("SingletonHolder11813.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class SingletonHolder11818
    {
        public static void CommitTransaction(global::NHibernate.ITransaction a0) => throw Oculto.Chamada("SingletonHolder11818.CommitTransaction");
    }

    internal static partial class SingletonHolder11821
    {
        public static void Invoke(global::System.Collections.Generic.List<global::FiscalBr.EFDFiscal.BlocoC.RegistroC197> a0, global::FiscalBr.EFDFiscal.BlocoC.RegistroC197 a1) => throw Oculto.Chamada("SingletonHolder11821.Invoke");
    }

    internal static partial class SingletonHolder11824
    {
        public static dynamic FormatDate(ref global::System.DateTime a0, string a1) => throw Oculto.Chamada("SingletonHolder11824.FormatDate");
    }

    internal static partial class SingletonHolder1188
    {
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("SingletonHolder1188.Invoke");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraEditors.TextEdit a0, object a1) => throw Oculto.Chamada("SingletonHolder1188.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder11910
    {
        public static dynamic Invoke(ref global::System.DateTime a0) => throw Oculto.Chamada("SingletonHolder11910.Invoke");
    }

    internal static partial class SingletonHolder1195
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder1195.Invoke");
    }

    internal static partial class SingletonHolder1208
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder1208.Invoke");
    }

    internal static partial class SingletonHolder1209
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder1209.Invoke");
    }

    internal static partial class SingletonHolder121
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder121.Invoke");
    }

    internal static partial class SingletonHolder1210
    {
        public static void SetAmount(object a0, decimal a1) => throw Oculto.Chamada("SingletonHolder1210.SetAmount");
    }

    internal static partial class SingletonHolder12110
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder12110.Invoke");
    }

    internal static partial class SingletonHolder12117
    {
        public static dynamic Invoke() => throw Oculto.Chamada("SingletonHolder12117.Invoke");
    }

    internal static partial class SingletonHolder12119
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder12119.Invoke");
    }

    internal static partial class SingletonHolder1217
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder1217.Invoke");
    }

    internal static partial class SingletonHolder1219
    {
        public static void Invoke(object a0) => throw Oculto.Chamada("SingletonHolder1219.Invoke");
        public static void PrepareSession(object a0) => throw Oculto.Chamada("SingletonHolder1219.PrepareSession");
    }

    internal static partial class SingletonHolder1221
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SingletonHolder1221.Call");
    }

    internal static partial class SingletonHolder12219
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder12219.Invoke");
    }

    internal static partial class SingletonHolder12312
    {
        public static void Invoke(global::DevExpress.XtraScheduler.SchedulerStorage a0, global::DevExpress.XtraScheduler.PersistentObjectsEventHandler a1) => throw Oculto.Chamada("SingletonHolder12312.Invoke");
    }

    internal static partial class SingletonHolder12324
    {
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("SingletonHolder12324.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder12410
    {
        public static void RegisterForm(object a0) => throw Oculto.Chamada("SingletonHolder12410.RegisterForm");
    }

    internal static partial class SingletonHolder12423
    {
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("SingletonHolder12423.Invoke");
    }

    internal static partial class SingletonHolder12516
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder12516.Invoke");
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("SingletonHolder12516.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder12615
    {
        public static string Apply(global::System.Exception a0) => a0.Message;
        public static dynamic GetErrorMessage(global::System.Exception a0) => throw Oculto.Chamada("SingletonHolder12615.GetErrorMessage");
        public static string GetMessage(global::System.Exception a0) => a0.Message;
        public static string Invoke(global::System.Exception a0) => a0.Message;
    }

    internal static partial class SingletonHolder12619
    {
        public static dynamic GetMainForm() => throw Oculto.Chamada("SingletonHolder12619.GetMainForm");
    }

    internal static partial class SingletonHolder12623
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder12623.Invoke");
    }

    internal static partial class SingletonHolder1272
    {
        public static int Call(object a0) => throw Oculto.Chamada("SingletonHolder1272.Call");
    }

    internal static partial class SingletonHolder12725
    {
        public static dynamic Combine(object a0, object a1) => throw Oculto.Chamada("SingletonHolder12725.Combine");
        public static dynamic Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder12725.Invoke");
    }

    internal static partial class SingletonHolder1288
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder1288.Invoke");
    }

    internal static partial class SingletonHolder129
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder129.Invoke");
    }

    internal static partial class SingletonHolder12914
    {
        public static dynamic Call(object a0, string a1, string a2) => throw Oculto.Chamada("SingletonHolder12914.Call");
    }

    internal static partial class SingletonHolder12918
    {
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("SingletonHolder12918.Invoke");
    }

    internal static partial class SingletonHolder12921
    {
        public static dynamic Call(ref int a0) => throw Oculto.Chamada("SingletonHolder12921.Call");
        public static dynamic CallRef(ref int a0) => throw Oculto.Chamada("SingletonHolder12921.CallRef");
        public static dynamic Execute(ref int a0) => throw Oculto.Chamada("SingletonHolder12921.Execute");
        public static dynamic Invoke(ref int a0) => throw Oculto.Chamada("SingletonHolder12921.Invoke");
    }

    internal static partial class SingletonHolder12922
    {
        public static void Call(object a0, bool a1) => throw Oculto.Chamada("SingletonHolder12922.Call");
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("SingletonHolder12922.Invoke");
    }

    internal static partial class SingletonHolder12926
    {
        public static global::DevExpress.XtraTab.XtraTabControl Invoke() => throw Oculto.Chamada("SingletonHolder12926.Invoke");
    }

    internal static partial class SingletonHolder1306
    {
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("SingletonHolder1306.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder13122
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("SingletonHolder13122.Invoke");
    }

    internal static partial class SingletonHolder1321
    {
        public static global::DevExpress.XtraEditors.GroupControl CreateGroupControl() => throw Oculto.Chamada("SingletonHolder1321.CreateGroupControl");
    }

    internal static partial class SingletonHolder13214
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder13214.Invoke");
    }

    internal static partial class SingletonHolder1322
    {
        public static global::DevExpress.XtraEditors.Repository.RepositoryItemCollection Invoke(global::DevExpress.XtraGrid.GridControl a0) => throw Oculto.Chamada("SingletonHolder1322.Invoke");
    }

    internal static partial class SingletonHolder13221
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder13221.Invoke");
        public static void Set(object a0, object a1) => throw Oculto.Chamada("SingletonHolder13221.Set");
    }

    internal static partial class SingletonHolder13224
    {
        public static void Call(global::DevExpress.XtraGrid.Views.Grid.GridView a0) => throw Oculto.Chamada("SingletonHolder13224.Call");
    }

    internal static partial class SingletonHolder1327
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SingletonHolder1327.Call");
        public static void Invoke(object a0, global::System.DateTime a1) => throw Oculto.Chamada("SingletonHolder1327.Invoke");
    }

    internal static partial class SingletonHolder13312
    {
        public static bool Invoke(object a0) => throw Oculto.Chamada("SingletonHolder13312.Invoke");
    }

    internal static partial class SingletonHolder13318
    {
        public static void Invoke(global::System.Windows.Forms.PictureBox a0, bool a1) => throw Oculto.Chamada("SingletonHolder13318.Invoke");
    }

    internal static partial class SingletonHolder13322
    {
        public static void DeleteEntity(object a0, object a1) => throw Oculto.Chamada("SingletonHolder13322.DeleteEntity");
    }

    internal static partial class SingletonHolder1334
    {
        public static void Invoke(object a0, global::System.Drawing.Point a1) => throw Oculto.Chamada("SingletonHolder1334.Invoke");
    }

    internal static partial class SingletonHolder13417
    {
        public static global::DevExpress.Utils.ToolTipTitleItem Call() => throw Oculto.Chamada("SingletonHolder13417.Call");
    }

    internal static partial class SingletonHolder13425
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder13425.Invoke");
    }

    internal static partial class SingletonHolder1344
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SingletonHolder1344.Call");
    }

    internal static partial class SingletonHolder1348
    {
        public static void Apply(global::DevExpress.XtraEditors.Repository.RepositoryItem a0, string a1) { a0.NullText = a1; }
        public static void Invoke(global::DevExpress.XtraEditors.Repository.RepositoryItem a0, string a1) { a0.NullText = a1; }
        public static void SetNullText(global::DevExpress.XtraEditors.Repository.RepositoryItem a0, string a1) { a0.NullText = a1; }
    }

    internal static partial class SingletonHolder13517
    {
        public static void Invoke(global::DevExpress.XtraGrid.GridControl a0, global::System.Windows.Forms.KeyEventHandler a1) => throw Oculto.Chamada("SingletonHolder13517.Invoke");
    }

    internal static partial class SingletonHolder13518
    {
        public static int Invoke(global::Sellalor.Thinfinity.IJSObject a0) => throw Oculto.Chamada("SingletonHolder13518.Invoke");
    }

    internal static partial class SingletonHolder1355
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder1355.Invoke");
    }

    internal static partial class SingletonHolder13616
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder13616.Invoke");
    }

    internal static partial class SingletonHolder13623
    {
        public static dynamic Invoke(global::DevExpress.Utils.ToolTipTitleItem a0) => throw Oculto.Chamada("SingletonHolder13623.Invoke");
    }

    internal static partial class SingletonHolder1365
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("SingletonHolder1365.Invoke");
    }

    internal static partial class SingletonHolder13712
    {
        public static global::FiscalBr.Common.IndCodSitDoc Invoke(object a0) => throw Oculto.Chamada("SingletonHolder13712.Invoke");
    }

    internal static partial class SingletonHolder13721
    {
        public static bool Invoke(object a0, global::System.DateTime a1) => throw Oculto.Chamada("SingletonHolder13721.Invoke");
    }

    internal static partial class SingletonHolder1377
    {
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("SingletonHolder1377.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder13810
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder13810.Invoke");
    }

    internal static partial class SingletonHolder13816
    {
        public static dynamic Get() => throw Oculto.Chamada("SingletonHolder13816.Get");
    }

    internal static partial class SingletonHolder13825
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder13825.Invoke");
    }

    internal static partial class SingletonHolder1388
    {
        public static void Remove(object a0, object a1) => throw Oculto.Chamada("SingletonHolder1388.Remove");
    }

    internal static partial class SingletonHolder14
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder14.Invoke");
    }

    internal static partial class SingletonHolder14011
    {
        public static global::DevExpress.Utils.SuperToolTip Call() => throw Oculto.Chamada("SingletonHolder14011.Call");
    }

    internal static partial class SingletonHolder14022
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder14022.Invoke");
    }

    internal static partial class SingletonHolder1407
    {
        public static void Apply(object a0, object a1) => throw Oculto.Chamada("SingletonHolder1407.Apply");
    }

    internal static partial class SingletonHolder1421
    {
        public static dynamic GetPrice(object a0) => throw Oculto.Chamada("SingletonHolder1421.GetPrice");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder1421.Invoke");
    }

    internal static partial class SingletonHolder14213
    {
        public static void Call(object a0, decimal a1) => throw Oculto.Chamada("SingletonHolder14213.Call");
    }

    internal static partial class SingletonHolder14225
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder14225.Invoke");
    }

    internal static partial class SingletonHolder1426
    {
        public static global::NHibernate.Criterion.ICriterion c579af201a053d118931ef6c56b60d873(string a0) => throw Oculto.Chamada("SingletonHolder1426.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class SingletonHolder14415
    {
        public static dynamic Get(object a0) => throw Oculto.Chamada("SingletonHolder14415.Get");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder14415.Invoke");
    }

    internal static partial class SingletonHolder145
    {
        public static void Update(object a0, object a1) => throw Oculto.Chamada("SingletonHolder145.Update");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::NHibernate.ISession a0, object a1) => throw Oculto.Chamada("SingletonHolder145.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder14516
    {
        public static void Invoke(object a0, decimal a1) => throw Oculto.Chamada("SingletonHolder14516.Invoke");
    }

    internal static partial class SingletonHolder14520
    {
        public static void Apply(object a0, string a1, global::System.Windows.Forms.MessageBoxButtons a2, global::System.Windows.Forms.MessageBoxIcon a3) => throw Oculto.Chamada("SingletonHolder14520.Apply");
        public static global::System.Windows.Forms.DialogResult Call(object a0, string a1, global::System.Windows.Forms.MessageBoxButtons a2, global::System.Windows.Forms.MessageBoxIcon a3) => throw Oculto.Chamada("SingletonHolder14520.Call");
        public static object Invoke(object a0, string a1, global::System.Windows.Forms.MessageBoxButtons a2, global::System.Windows.Forms.MessageBoxIcon a3) => throw Oculto.Chamada("SingletonHolder14520.Invoke");
        public static void InvokeStatic(object a0, string a1, global::System.Windows.Forms.MessageBoxButtons a2, global::System.Windows.Forms.MessageBoxIcon a3) => throw Oculto.Chamada("SingletonHolder14520.InvokeStatic");
        public static object Show(object a0, string a1, global::System.Windows.Forms.MessageBoxButtons a2, global::System.Windows.Forms.MessageBoxIcon a3) => throw Oculto.Chamada("SingletonHolder14520.Show");
    }

    internal static partial class SingletonHolder14524
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, object a1) => throw Oculto.Chamada("SingletonHolder14524.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder14618
    {
        public static void Invoke(global::DevExpress.XtraEditors.Repository.RepositoryItemCollection a0, global::DevExpress.XtraEditors.Repository.RepositoryItem[] a1) => throw Oculto.Chamada("SingletonHolder14618.Invoke");
    }

    internal static partial class SingletonHolder1476
    {
        public static dynamic Invoke(global::SuperNF.NFe a0) => throw Oculto.Chamada("SingletonHolder1476.Invoke");
    }

    internal static partial class SingletonHolder14811
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder14811.Invoke");
    }

    internal static partial class SingletonHolder1487
    {
        public static global::System.DateTime Execute(ref global::System.DateTime a0, int a1) => throw Oculto.Chamada("SingletonHolder1487.Execute");
    }

    internal static partial class SingletonHolder1504
    {
        public static global::NHibernate.Criterion.IProjection Call(string a0) => throw Oculto.Chamada("SingletonHolder1504.Call");
        public static global::NHibernate.Criterion.IProjection Run(string a0) => throw Oculto.Chamada("SingletonHolder1504.Run");
    }

    internal static partial class SingletonHolder1505
    {
        public static void Invoke(object a0, global::Sellalor.Thinfinity.IJSObject a1, object a2) => throw Oculto.Chamada("SingletonHolder1505.Invoke");
    }

    internal static partial class SingletonHolder163
    {
        public static object Invoke(global::DevExpress.XtraBars.BarEditItem a0) => throw Oculto.Chamada("SingletonHolder163.Invoke");
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraBars.BarEditItem a0) => throw Oculto.Chamada("SingletonHolder163.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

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

    internal static partial class SingletonHolder302
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SingletonHolder302.Call");
    }

    internal static partial class SingletonHolder313
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder313.Invoke");
    }

    internal static partial class SingletonHolder322
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder322.Invoke");
    }

    internal static partial class SingletonHolder324
    {
        public static global::System.Drawing.Image GetImage() => throw Oculto.Chamada("SingletonHolder324.GetImage");
        public static global::System.Drawing.Image c579af201a053d118931ef6c56b60d873() => throw Oculto.Chamada("SingletonHolder324.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class SingletonHolder4
    {
        public static dynamic GetYear(ref global::System.DateTime a0) => throw Oculto.Chamada("SingletonHolder4.GetYear");
    }

    internal static partial class SingletonHolder422
    {
        public static void Apply(global::System.Windows.Forms.Control a0, bool a1) { a0.AutoSize = a1; }
        public static void Invoke(global::System.Windows.Forms.Control a0, bool a1) { a0.AutoSize = a1; }
        public static void SetAutoSize(global::System.Windows.Forms.Control a0, bool a1) { a0.AutoSize = a1; }
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::System.Windows.Forms.Control a0, bool a1) { a0.AutoSize = a1; }
    }

    internal static partial class SingletonHolder424
    {
        public static void Invoke(global::DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider a0) => throw Oculto.Chamada("SingletonHolder424.Invoke");
    }

    internal static partial class SingletonHolder443
    {
        public static dynamic GetNow() => throw Oculto.Chamada("SingletonHolder443.GetNow");
        public static dynamic Invoke() => throw Oculto.Chamada("SingletonHolder443.Invoke");
        public static dynamic gerarCarga() => throw Oculto.Chamada("SingletonHolder443.gerarCarga");
    }

    internal static partial class SingletonHolder472
    {
        public static void Invoke(global::FiscalBr.EFDFiscal.BlocoC.RegistroC195 a0, string a1) => throw Oculto.Chamada("SingletonHolder472.Invoke");
    }

    internal static partial class SingletonHolder473
    {
        public static void Apply(global::DevExpress.XtraGrid.Views.Base.BaseView a0, string a1) { a0.Name = a1; }
        public static void Invoke(global::DevExpress.XtraGrid.Views.Base.BaseView a0, string a1) { a0.Name = a1; }
        public static void SetName(global::DevExpress.XtraGrid.Views.Base.BaseView a0, string a1) { a0.Name = a1; }
    }

    internal static partial class SingletonHolder53
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder53.Invoke");
    }

    internal static partial class SingletonHolder534
    {
        public static void Invoke(object a0, string a1) => throw Oculto.Chamada("SingletonHolder534.Invoke");
    }

    internal static partial class SingletonHolder543
    {
        public static decimal Apply(object a0) => throw Oculto.Chamada("SingletonHolder543.Apply");
    }

    internal static partial class SingletonHolder632
    {
        public static void BaseDispose(object a0, bool a1) => throw Oculto.Chamada("SingletonHolder632.BaseDispose");
    }

    internal static partial class SingletonHolder65
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("SingletonHolder65.Call");
    }

    internal static partial class SingletonHolder70
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder70.Invoke");
    }

    internal static partial class SingletonHolder714
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder714.Invoke");
    }

    internal static partial class SingletonHolder74
    {
        public static global::DevExpress.Utils.SerializableAppearanceObject Invoke() => throw Oculto.Chamada("SingletonHolder74.Invoke");
    }

    internal static partial class SingletonHolder79
    {
        public static global::DevExpress.XtraEditors.LookUpEdit Invoke() => throw Oculto.Chamada("SingletonHolder79.Invoke");
    }

    internal static partial class SingletonHolder793
    {
        public static void Invoke(object a0, global::DevExpress.XtraBars.BarManager a1) => throw Oculto.Chamada("SingletonHolder793.Invoke");
    }

    internal static partial class SingletonHolder80
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder80.Invoke");
    }

    internal static partial class SingletonHolder802
    {
        public static void Execute(object a0, string a1) => throw Oculto.Chamada("SingletonHolder802.Execute");
        public static void Invoke(object a0, string a1) => throw Oculto.Chamada("SingletonHolder802.Invoke");
        public static void Show(object a0, string a1) => throw Oculto.Chamada("SingletonHolder802.Show");
        public static void c579af201a053d118931ef6c56b60d873(object a0, string a1) => throw Oculto.Chamada("SingletonHolder802.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class SingletonHolder83
    {
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(global::MDFe.Classes.Retorno.MDFeConsultaNaoEncerrado.MDFeNaoEncerradaInfMDFe a0) => throw Oculto.Chamada("SingletonHolder83.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder832
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder832.Invoke");
    }

    internal static partial class SingletonHolder834
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("SingletonHolder834.Invoke");
    }

    internal static partial class SingletonHolder85
    {
        public static dynamic AddDays(ref global::System.DateTime a0, int a1) => throw Oculto.Chamada("SingletonHolder85.AddDays");
    }

    internal static partial class SingletonHolder872
    {
        public static decimal Invoke(object a0) => throw Oculto.Chamada("SingletonHolder872.Invoke");
    }

    internal static partial class SingletonHolder88
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SingletonHolder88.Call");
    }

    internal static partial class SingletonHolder884
    {
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("SingletonHolder884.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder903
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SingletonHolder903.Call");
    }

    internal static partial class SingletonHolder913
    {
        public static void Apply(object a0) => throw Oculto.Chamada("SingletonHolder913.Apply");
        public static void BeginInit(object a0) => throw Oculto.Chamada("SingletonHolder913.BeginInit");
        public static void Invoke(object a0) => throw Oculto.Chamada("SingletonHolder913.Invoke");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("SingletonHolder913.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder92
    {
        public static decimal Invoke(object a0) => throw Oculto.Chamada("SingletonHolder92.Invoke");
    }

    internal static partial class SingletonHolder933
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SingletonHolder933.Call");
        public static object Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder933.Invoke");
        public static object Save(global::NHibernate.ISession a0, object a1) => a0.Save(a1);
    }

    internal static partial class Slot001
    {
        public static void Apply(global::System.Windows.Forms.Control a0, global::System.Drawing.Size a1) { a0.Size = a1; }
        public static void Invoke(global::System.Windows.Forms.Control a0, global::System.Drawing.Size a1) { a0.Size = a1; }
        public static void SetSize(global::System.Windows.Forms.Control a0, global::System.Drawing.Size a1) { a0.Size = a1; }
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::System.Windows.Forms.Control a0, global::System.Drawing.Size a1) { a0.Size = a1; }
    }

    internal static partial class Slot007
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Slot007.Invoke");
    }

    internal static partial class Slot022
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Slot022.Invoke");
    }

    internal static partial class Slot032
    {
        public static dynamic Call(object a0, object a1) => throw Oculto.Chamada("Slot032.Call");
    }

    internal static partial class Slot039
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("Slot039.Invoke");
    }

    internal static partial class Slot051
    {
        public static void Invoke(object a0, decimal a1) => throw Oculto.Chamada("Slot051.Invoke");
    }

    internal static partial class Slot056
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Slot056.Invoke");
    }

    internal static partial class Slot059
    {
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("Slot059.Invoke");
        public static void c579af201a053d118931ef6c56b60d873(object a0, bool a1) => throw Oculto.Chamada("Slot059.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class Slot073
    {
        public static void Run(object a0) => throw Oculto.Chamada("Slot073.Run");
    }

    internal static partial class Slot075
    {
        public static dynamic Apply(object a0) => throw Oculto.Chamada("Slot075.Apply");
        public static dynamic GetMask(object a0) => throw Oculto.Chamada("Slot075.GetMask");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Slot075.Invoke");
    }

    internal static partial class Slot097
    {
        public static void SetUseMaskAsDisplayFormat(object a0, bool a1) => throw Oculto.Chamada("Slot097.SetUseMaskAsDisplayFormat");
    }

    internal static partial class Slot106
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, object a1) => throw Oculto.Chamada("Slot106.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class Slot107
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("Slot107.Invoke");
    }

    internal static partial class Slot109
    {
        public static global::System.Exception c579af201a053d118931ef6c56b60d873(string a0, global::System.Exception a1) => throw Oculto.Chamada("Slot109.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class Slot114
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Slot114.Invoke");
    }

    internal static partial class Slot124
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("Slot124.Call");
    }

    internal static partial class Slot125
    {
        public static void Invoke(global::DevExpress.XtraBars.BarButtonItem a0, global::DevExpress.Utils.SuperToolTip a1) => throw Oculto.Chamada("Slot125.Invoke");
    }

    internal static partial class Slot132
    {
        public static void Execute() => throw Oculto.Chamada("Slot132.Execute");
    }

    internal static partial class Slot135
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Slot135.Invoke");
    }

    internal static partial class SlotHolder007
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SlotHolder007.Invoke");
    }

    internal static partial class SlotHolder035
    {
        public static int Apply(object a0) => throw Oculto.Chamada("SlotHolder035.Apply");
    }

    internal static partial class SlotHolder051
    {
        public static global::DevExpress.XtraGrid.Columns.GridColumnCollection Apply(global::DevExpress.XtraGrid.Views.Base.ColumnView a0) => a0.Columns;
        public static global::DevExpress.XtraGrid.Columns.GridColumnCollection GetColumns(global::DevExpress.XtraGrid.Views.Base.ColumnView a0) => a0.Columns;
        public static global::DevExpress.XtraGrid.Columns.GridColumnCollection Invoke(global::DevExpress.XtraGrid.Views.Base.ColumnView a0) => a0.Columns;
    }

    internal static partial class SlotHolder055
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("SlotHolder055.Invoke");
    }

    internal static partial class SlotHolder057
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SlotHolder057.Invoke");
    }

    internal static partial class SlotHolder059
    {
        public static global::System.Drawing.Image Get() => throw Oculto.Chamada("SlotHolder059.Get");
    }

    internal static partial class SlotHolder074
    {
        public static global::System.Windows.Forms.Keys Apply(global::System.Windows.Forms.KeyEventArgs a0) => a0.KeyCode;
        public static global::System.Windows.Forms.Keys Call(global::System.Windows.Forms.KeyEventArgs a0) => a0.KeyCode;
        public static global::System.Windows.Forms.Keys GetKeyCode(global::System.Windows.Forms.KeyEventArgs a0) => a0.KeyCode;
        public static global::System.Windows.Forms.Keys Invoke(global::System.Windows.Forms.KeyEventArgs a0) => a0.KeyCode;
        public static global::System.Windows.Forms.Keys c093289eb3e7cb49de9f810e3c8fb32ca(global::System.Windows.Forms.KeyEventArgs a0) => a0.KeyCode;
    }

    internal static partial class SlotHolder082
    {
        public static void Invoke(object a0, string a1, string a2, object a3, string a4) => throw Oculto.Chamada("SlotHolder082.Invoke");
        public static void WriteLog(object a0, string a1, string a2, object a3, string a4) => throw Oculto.Chamada("SlotHolder082.WriteLog");
    }

    internal static partial class SlotHolder091
    {
        public static global::System.Drawing.Color Get() => throw Oculto.Chamada("SlotHolder091.Get");
    }

    internal static partial class SlotHolder102
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SlotHolder102.Invoke");
    }

    internal static partial class SlotHolder103
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, decimal a1) => throw Oculto.Chamada("SlotHolder103.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SlotHolder107
    {
        public static global::System.ComponentModel.IContainer Call() => throw Oculto.Chamada("SlotHolder107.Call");
        public static global::System.ComponentModel.IContainer CreateContainer() => throw Oculto.Chamada("SlotHolder107.CreateContainer");
        public static global::System.ComponentModel.IContainer Invoke() => throw Oculto.Chamada("SlotHolder107.Invoke");
    }

    internal static partial class SlotHolder110
    {
        public static global::DevExpress.Utils.Menu.DXMenuItem Invoke(string a0, global::System.EventHandler a1) => throw Oculto.Chamada("SlotHolder110.Invoke");
    }

    internal static partial class SlotHolder123
    {
        public static int Invoke(object a0) => throw Oculto.Chamada("SlotHolder123.Invoke");
    }

    internal static partial class SlotHolder144
    {
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("SlotHolder144.Invoke");
    }

    internal static partial class SpriteCache
    {
        public static global::System.Drawing.Image GetImage() => throw Oculto.Chamada("SpriteCache.GetImage");
    }

    internal static partial class StartPositionSetter
    {
        public static void Call(global::System.Windows.Forms.Form a0, global::System.Windows.Forms.FormStartPosition a1) { a0.StartPosition = a1; }
        public static void Invoke(global::System.Windows.Forms.Form a0, global::System.Windows.Forms.FormStartPosition a1) { a0.StartPosition = a1; }
        public static void c579af201a053d118931ef6c56b60d873(global::System.Windows.Forms.Form a0, global::System.Windows.Forms.FormStartPosition a1) { a0.StartPosition = a1; }
    }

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
        public static void Invoke(global::Sellalor.Thinfinity.IJSObject a0, string a1, global::Sellalor.Thinfinity.IJSArguments a2) => throw Oculto.Chamada("StaticHolder031.Invoke");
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
        public static dynamic ObterUUID() => throw Oculto.Chamada("StaticHolder1033.ObterUUID");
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
        public static void Apply(global::DevExpress.XtraTab.XtraTabPage a0) => throw Oculto.Chamada("StaticHolder1413.Apply");
        public static void Call(object a0) => throw Oculto.Chamada("StaticHolder1413.Call");
        public static void Invoke(object a0) => throw Oculto.Chamada("StaticHolder1413.Invoke");
        public static void c579af201a053d118931ef6c56b60d873(object a0) => throw Oculto.Chamada("StaticHolder1413.c579af201a053d118931ef6c56b60d873");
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

    internal static partial class StepHolder0650
    {
        public static void Execute() => throw Oculto.Chamada("StepHolder0650.Execute");
    }

    internal static partial class StepHolder1260
    {
        public static void Execute() => throw Oculto.Chamada("StepHolder1260.Execute");
    }

    internal static partial class StockComparer
    {
        public static bool Invoke(object a0, decimal a1) => throw Oculto.Chamada("StockComparer.Invoke");
    }

    internal static partial class StringEmptyChecker
    {
        public static bool Call(string a0) => string.IsNullOrEmpty(a0);
        public static bool Execute(string a0) => string.IsNullOrEmpty(a0);
        public static bool Invoke(string a0) => string.IsNullOrEmpty(a0);
        public static bool IsEmpty(string a0) => string.IsNullOrEmpty(a0);
        public static bool c579af201a053d118931ef6c56b60d873(string a0) => string.IsNullOrEmpty(a0);
    }

    internal static partial class StringPadder
    {
        public static dynamic Apply(object a0, int a1, char a2) => throw Oculto.Chamada("StringPadder.Apply");
        public static dynamic Call(object a0, int a1, char a2) => throw Oculto.Chamada("StringPadder.Call");
        public static dynamic Invoke(object a0, int a1, char a2) => throw Oculto.Chamada("StringPadder.Invoke");
    }

    internal static partial class SupplierDirectory
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SupplierDirectory.Call");
    }
}
