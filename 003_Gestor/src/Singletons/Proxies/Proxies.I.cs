// Proxies de chamadas ocultas (I).
// Os alvos destas chamadas estão ocultos e não fazem parte do primeiro commit: cada membro tem só a assinatura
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

    internal static partial class InstanceHolder0012
    {
        public static void Invoke(global::System.Collections.Generic.Dictionary<string, int> a0, string a1, int a2) => throw Oculto.Chamada("InstanceHolder0012.Invoke");
    }

    internal static partial class InstanceHolder00212
    {
        public static dynamic Get(object a0) => throw Oculto.Chamada("InstanceHolder00212.Get");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder00212.Invoke");
    }

    internal static partial class InstanceHolder0035
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0035.Invoke");
    }

    internal static partial class InstanceHolder0037
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0037.Invoke");
    }

    internal static partial class InstanceHolder0053
    {
        public static bool Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0053.Invoke");
    }

    internal static partial class InstanceHolder0055
    {
        public static dynamic Invoke(global::DevExpress.XtraNavBar.NavBarGroup a0) => throw Oculto.Chamada("InstanceHolder0055.Invoke");
    }

    internal static partial class InstanceHolder00610
    {
        public static void Call(string a0) => throw Oculto.Chamada("InstanceHolder00610.Call");
        public static void Execute(string a0) => throw Oculto.Chamada("InstanceHolder00610.Execute");
        public static void Invoke(object a0) => throw Oculto.Chamada("InstanceHolder00610.Invoke");
    }

    internal static partial class InstanceHolder00611
    {
        public static void Execute() => throw Oculto.Chamada("InstanceHolder00611.Execute");
    }

    internal static partial class InstanceHolder0064
    {
        public static string ToDisplayText(object a0) => throw Oculto.Chamada("InstanceHolder0064.ToDisplayText");
    }

    internal static partial class InstanceHolder00710
    {
        public static dynamic c579af201a053d118931ef6c56b60d873(object a0, decimal a1, decimal a2) => throw Oculto.Chamada("InstanceHolder00710.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class InstanceHolder00712
    {
        public static string c093289eb3e7cb49de9f810e3c8fb32ca(string a0) => a0.Trim();
    }

    internal static partial class InstanceHolder0082
    {
        public static dynamic Invoke() => throw Oculto.Chamada("InstanceHolder0082.Invoke");
    }

    internal static partial class InstanceHolder0088
    {
        public static global::DevExpress.XtraTab.XtraTabPage Invoke() => throw Oculto.Chamada("InstanceHolder0088.Invoke");
    }

    internal static partial class InstanceHolder0093
    {
        public static void Call(object a0, decimal a1) => throw Oculto.Chamada("InstanceHolder0093.Call");
    }

    internal static partial class InstanceHolder0096
    {
        public static void Apply(global::DevExpress.XtraEditors.TextEdit a0) => throw Oculto.Chamada("InstanceHolder0096.Apply");
        public static void Call(object a0) => throw Oculto.Chamada("InstanceHolder0096.Call");
        public static bool Focus(global::DevExpress.XtraEditors.TextEdit a0) => a0.Focus();
        public static bool Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0096.Invoke");
    }

    internal static partial class InstanceHolder0098
    {
        public static dynamic Invoke() => throw Oculto.Chamada("InstanceHolder0098.Invoke");
    }

    internal static partial class InstanceHolder0112
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0112.Call");
    }

    internal static partial class InstanceHolder01311
    {
        public static dynamic Call(object a0, string a1, string a2) => throw Oculto.Chamada("InstanceHolder01311.Call");
        public static dynamic Invoke(object a0, string a1, string a2) => throw Oculto.Chamada("InstanceHolder01311.Invoke");
    }

    internal static partial class InstanceHolder0148
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0148.Invoke");
    }

    internal static partial class InstanceHolder01512
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder01512.Invoke");
    }

    internal static partial class InstanceHolder0152
    {
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("InstanceHolder0152.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class InstanceHolder0158
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0158.Call");
    }

    internal static partial class InstanceHolder0165
    {
        public static void Apply(global::System.Windows.Forms.Control a0, int a1) { a0.TabIndex = a1; }
        public static void Invoke(global::System.Windows.Forms.Control a0, int a1) { a0.TabIndex = a1; }
        public static void SetTabIndex(global::System.Windows.Forms.Control a0, int a1) { a0.TabIndex = a1; }
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::System.Windows.Forms.Control a0, int a1) { a0.TabIndex = a1; }
    }

    internal static partial class InstanceHolder0169
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("InstanceHolder0169.Call");
    }

    internal static partial class InstanceHolder0178
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0178.Invoke");
    }

    internal static partial class InstanceHolder0192
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0192.Invoke");
    }

    internal static partial class InstanceHolder0212
    {
        public static bool Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0212.Invoke");
    }

    internal static partial class InstanceHolder02211
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder02211.Invoke");
    }

    internal static partial class InstanceHolder0229
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0229.Invoke");
    }

    internal static partial class InstanceHolder023
    {
        public static dynamic Apply(global::DevExpress.XtraGrid.Columns.GridColumn a0) => throw Oculto.Chamada("InstanceHolder023.Apply");
    }

    internal static partial class InstanceHolder02311
    {
        public static void Invoke(global::FiscalBr.EFDFiscal.BlocoC.RegistroC001 a0, global::FiscalBr.Common.IndMovimento a1) => throw Oculto.Chamada("InstanceHolder02311.Invoke");
    }

    internal static partial class InstanceHolder0236
    {
        public static void Execute(object a0) => throw Oculto.Chamada("InstanceHolder0236.Execute");
    }

    internal static partial class InstanceHolder0237
    {
        public static global::DevExpress.XtraEditors.GridLookUpEdit Call() => throw Oculto.Chamada("InstanceHolder0237.Call");
        public static global::DevExpress.XtraEditors.SearchLookUpEdit CreateSearchLookUpEdit() => throw Oculto.Chamada("InstanceHolder0237.CreateSearchLookUpEdit");
        public static global::DevExpress.XtraEditors.SearchLookUpEdit Invoke() => throw Oculto.Chamada("InstanceHolder0237.Invoke");
    }

    internal static partial class InstanceHolder0239
    {
        public static global::DevExpress.XtraGrid.Views.Grid.GridView Call() => throw Oculto.Chamada("InstanceHolder0239.Call");
        public static global::DevExpress.XtraGrid.Views.Grid.GridView CreateGridView() => throw Oculto.Chamada("InstanceHolder0239.CreateGridView");
        public static global::DevExpress.XtraGrid.Views.Grid.GridView Invoke() => throw Oculto.Chamada("InstanceHolder0239.Invoke");
    }

    internal static partial class InstanceHolder02410
    {
        public static void Invoke(global::DevExpress.XtraBars.BarLargeButtonItem a0, object a1) => throw Oculto.Chamada("InstanceHolder02410.Invoke");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraBars.BarLargeButtonItem a0, object a1) => throw Oculto.Chamada("InstanceHolder02410.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class InstanceHolder0256
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0256.Invoke");
    }

    internal static partial class InstanceHolder02612
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder02612.Invoke");
    }

    internal static partial class InstanceHolder0265
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0265.Invoke");
    }

    internal static partial class InstanceHolder0277
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0277.Call");
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0277.Invoke");
    }

    internal static partial class InstanceHolder02810
    {
        public static decimal Invoke(object a0) => throw Oculto.Chamada("InstanceHolder02810.Invoke");
    }

    internal static partial class InstanceHolder0284
    {
        public static dynamic Invoke(object a0, int a1) => throw Oculto.Chamada("InstanceHolder0284.Invoke");
    }

    internal static partial class InstanceHolder03011
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder03011.Invoke");
    }

    internal static partial class InstanceHolder0304
    {
        public static bool Call(object a0) => throw Oculto.Chamada("InstanceHolder0304.Call");
        public static bool Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0304.Invoke");
    }

    internal static partial class InstanceHolder0314
    {
        public static bool c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("InstanceHolder0314.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class InstanceHolder0335
    {
        public static string Invoke(object a0, string a1) => throw Oculto.Chamada("InstanceHolder0335.Invoke");
    }

    internal static partial class InstanceHolder0338
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0338.Invoke");
    }

    internal static partial class InstanceHolder0339
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0339.Invoke");
    }

    internal static partial class InstanceHolder0345
    {
        public static dynamic Invoke(global::DevExpress.XtraEditors.CheckEdit a0) => throw Oculto.Chamada("InstanceHolder0345.Invoke");
    }

    internal static partial class InstanceHolder0405
    {
        public static void Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0405.Invoke");
    }

    internal static partial class InstanceHolder04112
    {
        public static string Invoke(global::Sellalor.Thinfinity.IJSObject a0) => throw Oculto.Chamada("InstanceHolder04112.Invoke");
    }

    internal static partial class InstanceHolder0436
    {
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("InstanceHolder0436.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class InstanceHolder0443
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0443.Invoke");
    }

    internal static partial class InstanceHolder04510
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder04510.Invoke");
    }

    internal static partial class InstanceHolder0452
    {
        public static dynamic Join(string a0, global::System.Collections.Generic.List<string> a1) => throw Oculto.Chamada("InstanceHolder0452.Join");
    }

    internal static partial class InstanceHolder0455
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0455.Invoke");
    }

    internal static partial class InstanceHolder0457
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0457.Invoke");
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("InstanceHolder0457.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class InstanceHolder0458
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0458.Invoke");
    }

    internal static partial class InstanceHolder04610
    {
        public static dynamic Invoke(global::System.Exception a0) => throw Oculto.Chamada("InstanceHolder04610.Invoke");
    }

    internal static partial class InstanceHolder0464
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0464.Invoke");
    }

    internal static partial class InstanceHolder0466
    {
        public static bool Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0466.Invoke");
    }

    internal static partial class InstanceHolder04711
    {
        public static string Invoke(object a0) => throw Oculto.Chamada("InstanceHolder04711.Invoke");
    }

    internal static partial class InstanceHolder04911
    {
        public static void Invoke(global::DevExpress.XtraGrid.Views.Grid.GridView a0, string a1) => throw Oculto.Chamada("InstanceHolder04911.Invoke");
    }

    internal static partial class InstanceHolder04912
    {
        public static int Invoke(object a0) => throw Oculto.Chamada("InstanceHolder04912.Invoke");
    }

    internal static partial class InstanceHolder0494
    {
        public static global::System.Drawing.Image GetImage() => throw Oculto.Chamada("InstanceHolder0494.GetImage");
    }

    internal static partial class InstanceHolder050
    {
        public static dynamic GetProductId(object a0) => throw Oculto.Chamada("InstanceHolder050.GetProductId");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder050.Invoke");
    }

    internal static partial class InstanceHolder05010
    {
        public static bool Invoke(object a0) => throw Oculto.Chamada("InstanceHolder05010.Invoke");
    }

    internal static partial class InstanceHolder051
    {
        public static dynamic Call() => throw Oculto.Chamada("InstanceHolder051.Call");
        public static global::System.Drawing.Image Get() => throw Oculto.Chamada("InstanceHolder051.Get");
        public static global::System.Drawing.Image GetImage() => throw Oculto.Chamada("InstanceHolder051.GetImage");
        public static dynamic Invoke() => throw Oculto.Chamada("InstanceHolder051.Invoke");
        public static dynamic c579af201a053d118931ef6c56b60d873() => throw Oculto.Chamada("InstanceHolder051.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class InstanceHolder0519
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0519.Invoke");
    }

    internal static partial class InstanceHolder053
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder053.Invoke");
    }

    internal static partial class InstanceHolder0534
    {
        public static void Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0534.Invoke");
    }

    internal static partial class InstanceHolder0546
    {
        public static void Apply(global::DevExpress.XtraEditors.TextEdit a0, global::System.Windows.Forms.KeyEventHandler a1) => throw Oculto.Chamada("InstanceHolder0546.Apply");
        public static void Call(object a0, global::System.Windows.Forms.KeyEventHandler a1) => throw Oculto.Chamada("InstanceHolder0546.Call");
        public static void Invoke(object a0, global::System.Windows.Forms.KeyEventHandler a1) => throw Oculto.Chamada("InstanceHolder0546.Invoke");
        public static void c579af201a053d118931ef6c56b60d873(object a0, global::System.Windows.Forms.KeyEventHandler a1) => throw Oculto.Chamada("InstanceHolder0546.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class InstanceHolder056
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder056.Invoke");
    }

    internal static partial class InstanceHolder057
    {
        public static dynamic GetTotal(object a0) => throw Oculto.Chamada("InstanceHolder057.GetTotal");
    }

    internal static partial class InstanceHolder05810
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder05810.Invoke");
    }

    internal static partial class InstanceHolder05910
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder05910.Invoke");
    }

    internal static partial class InstanceHolder0599
    {
        public static global::System.Drawing.Color GetColor() => throw Oculto.Chamada("InstanceHolder0599.GetColor");
    }

    internal static partial class InstanceHolder0616
    {
        public static void Apply(object a0, global::DevExpress.XtraGrid.Views.Grid.GridView a1) => throw Oculto.Chamada("InstanceHolder0616.Apply");
        public static void Invoke(object a0, global::DevExpress.XtraGrid.Views.Grid.GridView a1) => throw Oculto.Chamada("InstanceHolder0616.Invoke");
        public static void SetView(object a0, global::DevExpress.XtraGrid.Views.Grid.GridView a1) => throw Oculto.Chamada("InstanceHolder0616.SetView");
    }

    internal static partial class InstanceHolder06210
    {
        public static dynamic Apply(object a0, int a1, bool a2) => throw Oculto.Chamada("InstanceHolder06210.Apply");
        public static dynamic Invoke(object a0, int a1, bool a2) => throw Oculto.Chamada("InstanceHolder06210.Invoke");
        public static dynamic InvokeStatic(object a0, int a1, bool a2) => throw Oculto.Chamada("InstanceHolder06210.InvokeStatic");
        public static dynamic Round(object a0, int a1, bool a2) => throw Oculto.Chamada("InstanceHolder06210.Round");
        public static dynamic Run(object a0, int a1, bool a2) => throw Oculto.Chamada("InstanceHolder06210.Run");
    }

    internal static partial class InstanceHolder0624
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0624.Invoke");
    }

    internal static partial class InstanceHolder063
    {
        public static dynamic GetCurrency(object a0) => throw Oculto.Chamada("InstanceHolder063.GetCurrency");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder063.Invoke");
    }

    internal static partial class InstanceHolder06311
    {
        public static global::System.Collections.Generic.List<string> CreateList() => throw Oculto.Chamada("InstanceHolder06311.CreateList");
    }

    internal static partial class InstanceHolder0632
    {
        public static void SetMaxLength(object a0, int a1) => throw Oculto.Chamada("InstanceHolder0632.SetMaxLength");
    }

    internal static partial class InstanceHolder0639
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0639.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class InstanceHolder0642
    {
        public static void Invoke(global::DevExpress.XtraEditors.TextEdit a0) => throw Oculto.Chamada("InstanceHolder0642.Invoke");
    }

    internal static partial class InstanceHolder0647
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0647.Invoke");
    }

    internal static partial class InstanceHolder0663
    {
        public static void Invoke(global::DevExpress.XtraGrid.GridControl a0, string a1) => throw Oculto.Chamada("InstanceHolder0663.Invoke");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraGrid.GridControl a0, string a1) => throw Oculto.Chamada("InstanceHolder0663.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class InstanceHolder0675
    {
        public static bool Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0675.Invoke");
    }

    internal static partial class InstanceHolder0677
    {
        public static void Save(string a0, string a1, string a2) => throw Oculto.Chamada("InstanceHolder0677.Save");
    }

    internal static partial class InstanceHolder06912
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder06912.Invoke");
    }

    internal static partial class InstanceHolder0698
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0698.Invoke");
    }

    internal static partial class InstanceHolder0699
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0699.Invoke");
    }

    internal static partial class InstanceHolder0707
    {
        public static void Apply(global::DevExpress.XtraGrid.Views.Grid.GridView a0, global::DevExpress.XtraGrid.GridControl a1) => throw Oculto.Chamada("InstanceHolder0707.Apply");
        public static void Invoke(global::DevExpress.XtraGrid.Views.Grid.GridView a0, global::DevExpress.XtraGrid.GridControl a1) => throw Oculto.Chamada("InstanceHolder0707.Invoke");
    }

    internal static partial class InstanceHolder07112
    {
        public static dynamic Apply(global::DevExpress.XtraEditors.ComboBoxEdit a0) => throw Oculto.Chamada("InstanceHolder07112.Apply");
        public static dynamic Invoke(global::DevExpress.XtraEditors.ComboBoxEdit a0) => throw Oculto.Chamada("InstanceHolder07112.Invoke");
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraEditors.ComboBoxEdit a0) => throw Oculto.Chamada("InstanceHolder07112.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class InstanceHolder0713
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0713.Invoke");
    }

    internal static partial class InstanceHolder0716
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0716.Invoke");
    }

    internal static partial class InstanceHolder0718
    {
        public static void Apply(global::DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection a0, global::DevExpress.XtraEditors.Controls.LookUpColumnInfo[] a1) => throw Oculto.Chamada("InstanceHolder0718.Apply");
        public static void Invoke(global::DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection a0, global::DevExpress.XtraEditors.Controls.LookUpColumnInfo[] a1) => throw Oculto.Chamada("InstanceHolder0718.Invoke");
    }

    internal static partial class InstanceHolder07210
    {
        public static dynamic Invoke(global::SuperNF.NFe a0) => throw Oculto.Chamada("InstanceHolder07210.Invoke");
    }

    internal static partial class InstanceHolder07212
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder07212.Invoke");
    }

    internal static partial class InstanceHolder07310
    {
        public static void Invoke(object a0, global::System.Drawing.Image a1) => throw Oculto.Chamada("InstanceHolder07310.Invoke");
    }

    internal static partial class InstanceHolder0733
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0733.Invoke");
    }

    internal static partial class InstanceHolder0762
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0762.Invoke");
    }

    internal static partial class InstanceHolder07710
    {
        public static void Run(object a0, object a1, string a2, string a3, bool a4, bool a5, bool a6) => throw Oculto.Chamada("InstanceHolder07710.Run");
    }

    internal static partial class InstanceHolder0778
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0778.Invoke");
    }

    internal static partial class InstanceHolder0795
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0795.Call");
    }

    internal static partial class InstanceHolder0796
    {
        public static void Invoke() => throw Oculto.Chamada("InstanceHolder0796.Invoke");
    }

    internal static partial class InstanceHolder08110
    {
        public static void Invoke(object a0) => throw Oculto.Chamada("InstanceHolder08110.Invoke");
    }

    internal static partial class InstanceHolder0847
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0847.Invoke");
    }

    internal static partial class InstanceHolder0849
    {
        public static void Apply(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0849.Apply");
    }

    internal static partial class InstanceHolder08510
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder08510.Invoke");
    }

    internal static partial class InstanceHolder0855
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0855.Invoke");
    }

    internal static partial class InstanceHolder08610
    {
        public static void Apply(global::System.ComponentModel.IContainer a0) => throw Oculto.Chamada("InstanceHolder08610.Apply");
        public static void Call(object a0) => throw Oculto.Chamada("InstanceHolder08610.Call");
        public static void Dispose(object a0) => throw Oculto.Chamada("InstanceHolder08610.Dispose");
        public static void Invoke(object a0) => throw Oculto.Chamada("InstanceHolder08610.Invoke");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("InstanceHolder08610.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class InstanceHolder0865
    {
        public static void Invoke(object a0, string a1) => throw Oculto.Chamada("InstanceHolder0865.Invoke");
    }

    internal static partial class InstanceHolder08711
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder08711.Invoke");
    }

    internal static partial class InstanceHolder0886
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0886.Invoke");
    }

    internal static partial class InstanceHolder0887
    {
        public static void Apply(global::DevExpress.XtraTab.XtraTabControl a0, global::DevExpress.XtraTab.XtraTabPage a1) => throw Oculto.Chamada("InstanceHolder0887.Apply");
        public static void Invoke(global::DevExpress.XtraTab.XtraTabControl a0, global::DevExpress.XtraTab.XtraTabPage a1) => throw Oculto.Chamada("InstanceHolder0887.Invoke");
    }

    internal static partial class InstanceHolder0898
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0898.Invoke");
    }

    internal static partial class InstanceHolder0899
    {
        public static object Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0899.Invoke");
    }

    internal static partial class InstanceHolder0903
    {
        public static void Invoke(global::DevExpress.XtraGrid.Columns.GridColumn a0, int a1) => throw Oculto.Chamada("InstanceHolder0903.Invoke");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraGrid.Columns.GridColumn a0, global::DevExpress.Utils.DefaultBoolean a1) => throw Oculto.Chamada("InstanceHolder0903.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class InstanceHolder0907
    {
        public static dynamic Apply(object a0) => throw Oculto.Chamada("InstanceHolder0907.Apply");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0907.Invoke");
    }

    internal static partial class InstanceHolder0917
    {
        public static void Apply(object a0, global::System.Windows.Forms.BindingSource a1) => throw Oculto.Chamada("InstanceHolder0917.Apply");
        public static void Invoke(object a0, global::System.Windows.Forms.BindingSource a1) => throw Oculto.Chamada("InstanceHolder0917.Invoke");
        public static void SetDataSource(object a0, global::System.Windows.Forms.BindingSource a1) => throw Oculto.Chamada("InstanceHolder0917.SetDataSource");
    }

    internal static partial class InstanceHolder0925
    {
        public static void Invoke(global::System.Runtime.InteropServices.ComTypes.IConnectionPoint a0, object a1, ref int a2) => throw Oculto.Chamada("InstanceHolder0925.Invoke");
    }

    internal static partial class InstanceHolder0926
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0926.Call");
    }

    internal static partial class InstanceHolder09311
    {
        public static dynamic Invoke() => throw Oculto.Chamada("InstanceHolder09311.Invoke");
    }

    internal static partial class InstanceHolder0934
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0934.Invoke");
    }

    internal static partial class InstanceHolder09411
    {
        public static dynamic Invoke() => throw Oculto.Chamada("InstanceHolder09411.Invoke");
    }

    internal static partial class InstanceHolder0963
    {
        public static void Invoke(object a0, object a1, object a2) => throw Oculto.Chamada("InstanceHolder0963.Invoke");
    }

    internal static partial class InstanceHolder09710
    {
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("InstanceHolder09710.Invoke");
    }

    internal static partial class InstanceHolder09711
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder09711.Invoke");
    }

    internal static partial class InstanceHolder0972
    {
        public static void Apply(global::DevExpress.XtraEditors.BaseEdit a0, object a1) { a0.EditValue = a1; }
        public static void Invoke(global::DevExpress.XtraEditors.BaseEdit a0, object a1) { a0.EditValue = a1; }
        public static void SetEditValue(global::DevExpress.XtraEditors.BaseEdit a0, object a1) { a0.EditValue = a1; }
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraEditors.BaseEdit a0, object a1) { a0.EditValue = a1; }
    }

    internal static partial class InstanceHolder0982
    {
        public static dynamic Apply(object a0, decimal a1) => throw Oculto.Chamada("InstanceHolder0982.Apply");
        public static dynamic Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0982.Invoke");
        public static dynamic InvokeStatic(object a0, object a1) => throw Oculto.Chamada("InstanceHolder0982.InvokeStatic");
    }

    internal static partial class InstanceHolder099
    {
        public static string Invoke() => throw Oculto.Chamada("InstanceHolder099.Invoke");
    }

    internal static partial class InstanceHolder0995
    {
        public static int Invoke(object a0) => throw Oculto.Chamada("InstanceHolder0995.Invoke");
    }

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
        public static int[] GetSelectedRows(global::DevExpress.XtraGrid.Views.Grid.GridView a0) => a0.GetSelectedRows();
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
        public static void Invoke(global::Sellalor.Thinfinity.IJSObject a0) => throw Oculto.Chamada("InstanceHolder1359.Invoke");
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
        public static int Invoke(object a0, ref global::Sellalor.Thinfinity.IJSObject a1) => throw Oculto.Chamada("InstanceHolder1406.Invoke");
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

    internal static partial class InstanceHolder302
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder302.Invoke");
    }

    internal static partial class InstanceHolder322
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("InstanceHolder322.Invoke");
    }

    internal static partial class InstanceHolder37
    {
        public static void Invoke(object a0, global::System.DateTime a1) => throw Oculto.Chamada("InstanceHolder37.Invoke");
    }

    internal static partial class InstanceHolder392
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("InstanceHolder392.Invoke");
    }

    internal static partial class InstanceHolder472
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("InstanceHolder472.Call");
    }

    internal static partial class InstanceHolder5
    {
        public static global::DevExpress.XtraEditors.Controls.LookUpColumnInfo Call(string a0, string a1) => throw Oculto.Chamada("InstanceHolder5.Call");
        public static global::DevExpress.XtraEditors.Controls.LookUpColumnInfo Invoke(string a0, string a1) => throw Oculto.Chamada("InstanceHolder5.Invoke");
    }

    internal static partial class InstanceHolder58
    {
        public static void Invoke(global::DevExpress.XtraGrid.Views.Tile.TileViewItemElement a0, global::System.Drawing.Color a1) => throw Oculto.Chamada("InstanceHolder58.Invoke");
    }

    internal static partial class InstanceHolder63
    {
        public static void Invoke(global::DevExpress.XtraGrid.Views.Grid.GridOptionsView a0, bool a1) => throw Oculto.Chamada("InstanceHolder63.Invoke");
    }

    internal static partial class InstanceHolder692
    {
        public static dynamic Invoke(global::DevExpress.XtraNavBar.NavBarControl a0) => throw Oculto.Chamada("InstanceHolder692.Invoke");
    }

    internal static partial class InstanceHolder70
    {
        public static void Invoke(global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit a0, bool a1) => throw Oculto.Chamada("InstanceHolder70.Invoke");
    }

    internal static partial class InstanceHolder71
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("InstanceHolder71.Invoke");
    }

    internal static partial class InstanceHolder83
    {
        public static int Invoke(global::DevExpress.XtraEditors.RadioGroup a0) => throw Oculto.Chamada("InstanceHolder83.Invoke");
    }

    internal static partial class InstanceHolder84
    {
        public static dynamic Apply(global::DevExpress.XtraEditors.LookUpEdit a0) => throw Oculto.Chamada("InstanceHolder84.Apply");
        public static dynamic Invoke(global::DevExpress.XtraEditors.LookUpEdit a0) => throw Oculto.Chamada("InstanceHolder84.Invoke");
    }

    internal static partial class InstanceHolder93
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("InstanceHolder93.Call");
    }

    internal static partial class InstanceHolder98
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("InstanceHolder98.Call");
        public static object Invoke(object a0) => throw Oculto.Chamada("InstanceHolder98.Invoke");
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
