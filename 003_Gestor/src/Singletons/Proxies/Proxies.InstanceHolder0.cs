// Proxies de chamadas ocultas (InstanceHolder0).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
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
        public static bool Apply(global::System.Windows.Forms.Control a0) => a0.Focus();
        public static bool Call(global::System.Windows.Forms.Control a0) => a0.Focus();
        public static bool Focus(global::System.Windows.Forms.Control a0) => a0.Focus();
        public static bool Invoke(global::System.Windows.Forms.Control a0) => a0.Focus();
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
        public static global::DevExpress.XtraEditors.SearchLookUpEdit Call() => throw Oculto.Chamada("InstanceHolder0237.Call");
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
        public static string Invoke(global::Cybele.Thinfinity.IJSObject a0) => throw Oculto.Chamada("InstanceHolder04112.Invoke");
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
        public static void Apply(global::DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase a0, global::DevExpress.XtraGrid.Views.Grid.GridView a1) { a0.View = a1; }
        public static void Invoke(global::DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase a0, global::DevExpress.XtraGrid.Views.Grid.GridView a1) { a0.View = a1; }
        public static void SetView(global::DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase a0, global::DevExpress.XtraGrid.Views.Grid.GridView a1) { a0.View = a1; }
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
        public static void SetMaxLength(global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit a0, int a1) { a0.MaxLength = a1; }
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
        public static void Apply(global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase a0, object a1) { a0.DataSource = a1; }
        public static void Invoke(global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase a0, object a1) { a0.DataSource = a1; }
        public static void SetDataSource(global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase a0, object a1) { a0.DataSource = a1; }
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
}
