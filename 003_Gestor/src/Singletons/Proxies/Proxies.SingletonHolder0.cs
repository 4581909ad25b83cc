// Proxies de chamadas ocultas (SingletonHolder0).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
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
        public static void Invoke(global::System.Windows.Forms.BindingSource a0, object a1) => throw Oculto.Chamada("SingletonHolder01117.Invoke");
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
        public static void Invoke(global::DevExpress.Utils.TextOptions a0, global::DevExpress.Utils.HorzAlignment a1) { a0.HAlignment = a1; }
        public static void SetHAlignment(global::DevExpress.Utils.TextOptions a0, global::DevExpress.Utils.HorzAlignment a1) { a0.HAlignment = a1; }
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
        public static void Invoke(object a0, global::Cybele.Thinfinity.IJSObject a1) => throw Oculto.Chamada("SingletonHolder03712.Invoke");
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
        public static global::Cybele.Thinfinity.IJSProperties Invoke(global::Cybele.Thinfinity.IJSObject a0) => throw Oculto.Chamada("SingletonHolder0677.Invoke");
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
        public static global::Cybele.Thinfinity.IJSObjects Invoke(global::Cybele.Thinfinity.IJSObject a0) => throw Oculto.Chamada("SingletonHolder0702.Invoke");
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
        public static object GetSelectedDataRow(global::DevExpress.XtraEditors.LookUpEditBase a0) => a0.GetSelectedDataRow();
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
        public static global::DevExpress.Utils.TextOptions GetTextOptions(global::DevExpress.Utils.AppearanceObject a0) => a0.TextOptions;
        public static global::DevExpress.Utils.TextOptions Invoke(global::DevExpress.Utils.AppearanceObject a0) => a0.TextOptions;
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
        public static void Close(global::System.Windows.Forms.Form a0) => a0.Close();
        public static void Execute(global::System.Windows.Forms.Form a0) => a0.Close();
        public static void Invoke(global::System.Windows.Forms.Form a0) => a0.Close();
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
}
