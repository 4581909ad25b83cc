// Proxies de chamadas ocultas (S).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class SalesPipeline
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SalesPipeline.Call");
    }

    internal static partial class SealList
    {
        public static void c579af201a053d118931ef6c56b60d873(global::System.Windows.Forms.Form a0, bool a1) => throw Oculto.Chamada("SealList.c579af201a053d118931ef6c56b60d873");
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
        public static global::Cybele.Thinfinity.IJSEvents Invoke(global::Cybele.Thinfinity.IJSObject a0) => throw Oculto.Chamada("SelfInstanceHolder094.Invoke");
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
        // As PropertyOptionsApplier: the option is a hidden string (null here), so none is applied.
        public static void MapPropertyWithOptions(global::FluentNHibernate.Mapping.PropertyPart a0, string a1) { }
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
        public static global::Cybele.Thinfinity.IJSMethods Invoke(global::Cybele.Thinfinity.IJSObject a0) => throw Oculto.Chamada("Sentinel096.Invoke");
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
        public static void Apply(global::System.Windows.Forms.Control a0, global::System.Windows.Forms.Padding a1) { a0.Margin = a1; }
        public static void Invoke(global::System.Windows.Forms.Control a0, global::System.Windows.Forms.Padding a1) { a0.Margin = a1; }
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

    internal static partial class ShelfHub
    {
        public static void GerarId(object a0, string a1) => throw Oculto.Chamada("ShelfHub.GerarId");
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
        public static void Call(global::System.Windows.Forms.Control a0, bool a1) => a0.ResumeLayout(a1);
        public static void Invoke(global::System.Windows.Forms.Control a0, bool a1) => a0.ResumeLayout(a1);
        public static void ResumeLayout(global::System.Windows.Forms.Control a0, bool a1) => a0.ResumeLayout(a1);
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
        public static global::DevExpress.XtraEditors.Mask.MaskProperties Apply(global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit a0) => a0.Mask;
        public static global::DevExpress.XtraEditors.Mask.MaskProperties GetMask(global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit a0) => a0.Mask;
        public static global::DevExpress.XtraEditors.Mask.MaskProperties Invoke(global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit a0) => a0.Mask;
    }

    internal static partial class Slot097
    {
        public static void SetUseMaskAsDisplayFormat(global::DevExpress.XtraEditors.Mask.MaskProperties a0, bool a1) { a0.UseMaskAsDisplayFormat = a1; }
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
