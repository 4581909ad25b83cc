// Proxies de chamadas ocultas (Holder).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class Holder0024
    {
        public static void Call(object a0, string a1) => throw Oculto.Chamada("Holder0024.Call");
    }

    internal static partial class Holder003
    {
        public static void Call(object a0, decimal a1) => throw Oculto.Chamada("Holder003.Call");
    }

    internal static partial class Holder0043
    {
        public static dynamic Apply(global::DevExpress.XtraGrid.Columns.GridColumn a0) => throw Oculto.Chamada("Holder0043.Apply");
        public static dynamic Invoke(global::DevExpress.XtraGrid.Columns.GridColumn a0) => throw Oculto.Chamada("Holder0043.Invoke");
    }

    internal static partial class Holder0067
    {
        public static dynamic Call(global::NHibernate.ICriteria a0, int a1) => throw Oculto.Chamada("Holder0067.Call");
        public static dynamic Invoke(object a0, int a1) => throw Oculto.Chamada("Holder0067.Invoke");
    }

    internal static partial class Holder0103
    {
        public static void Invoke(object a0, string a1) => throw Oculto.Chamada("Holder0103.Invoke");
    }

    internal static partial class Holder011
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Holder011.Invoke");
    }

    internal static partial class Holder0124
    {
        public static void Invoke(object a0, object a1, bool a2, bool a3) => throw Oculto.Chamada("Holder0124.Invoke");
    }

    internal static partial class Holder0174
    {
        public static void Call(object a0, global::DevExpress.XtraEditors.TextEdit a1) => throw Oculto.Chamada("Holder0174.Call");
    }

    internal static partial class Holder0184
    {
        public static void Invoke(global::Cybele.Thinfinity.IJSObject a0) => throw Oculto.Chamada("Holder0184.Invoke");
    }

    internal static partial class Holder0204
    {
        public static void Invoke(object a0, decimal a1) => throw Oculto.Chamada("Holder0204.Invoke");
    }

    internal static partial class Holder0216
    {
        public static global::System.Drawing.Image Call(object a0) => throw Oculto.Chamada("Holder0216.Call");
    }

    internal static partial class Holder0246
    {
        public static void Invoke(global::SuperNF.NFe a0, object a1) => throw Oculto.Chamada("Holder0246.Invoke");
    }

    internal static partial class Holder0283
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("Holder0283.Call");
    }

    internal static partial class Holder0285
    {
        public static dynamic Invoke() => throw Oculto.Chamada("Holder0285.Invoke");
    }

    internal static partial class Holder0286
    {
        public static void SetSituacao(object a0, string a1) => throw Oculto.Chamada("Holder0286.SetSituacao");
    }

    internal static partial class Holder0302
    {
        public static dynamic Execute() => throw Oculto.Chamada("Holder0302.Execute");
        public static dynamic GetMessage() => throw Oculto.Chamada("Holder0302.GetMessage");
    }

    internal static partial class Holder0315
    {
        public static dynamic Call(string a0, global::System.Windows.Forms.BindingSource a1, string a2, bool a3) => throw Oculto.Chamada("Holder0315.Call");
        public static dynamic CreateBinding(string a0, global::System.Windows.Forms.BindingSource a1, string a2, bool a3) => throw Oculto.Chamada("Holder0315.CreateBinding");
    }

    internal static partial class Holder0324
    {
        public static void Apply(global::System.Windows.Forms.Control a0) => a0.SuspendLayout();
        public static void Execute(global::System.Windows.Forms.Control a0) => a0.SuspendLayout();
        public static void Invoke(global::System.Windows.Forms.Control a0) => a0.SuspendLayout();
        public static void SuspendLayout(global::System.Windows.Forms.Control a0) => a0.SuspendLayout();
        public static void c579af201a053d118931ef6c56b60d873(global::System.Windows.Forms.Control a0) => a0.SuspendLayout();
    }

    internal static partial class Holder0333
    {
        public static object Call(object a0, string a1, global::System.Windows.Forms.MessageBoxButtons a2, global::System.Windows.Forms.MessageBoxIcon a3, global::System.Windows.Forms.MessageBoxDefaultButton a4) => throw Oculto.Chamada("Holder0333.Call");
        public static object Show(string a0, string a1, global::System.Windows.Forms.MessageBoxButtons a2, global::System.Windows.Forms.MessageBoxIcon a3, global::System.Windows.Forms.MessageBoxDefaultButton a4) => throw Oculto.Chamada("Holder0333.Show");
    }

    internal static partial class Holder0336
    {
        public static bool Invoke() => throw Oculto.Chamada("Holder0336.Invoke");
    }

    internal static partial class Holder0372
    {
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(global::MDFe.Classes.Retorno.MDFeConsultaNaoEncerrado.MDFeNaoEncerradaInfMDFe a0) => throw Oculto.Chamada("Holder0372.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class Holder0373
    {
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("Holder0373.Invoke");
    }

    internal static partial class Holder0375
    {
        public static object Invoke(global::System.IntPtr a0, object a1) => throw Oculto.Chamada("Holder0375.Invoke");
    }

    internal static partial class Holder0427
    {
        public static int Invoke(object a0) => throw Oculto.Chamada("Holder0427.Invoke");
    }

    internal static partial class Holder044
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("Holder044.Invoke");
    }

    internal static partial class Holder0443
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("Holder0443.Invoke");
    }

    internal static partial class Holder0446
    {
        public static void Close() => throw Oculto.Chamada("Holder0446.Close");
        public static void CloseLoading() => throw Oculto.Chamada("Holder0446.CloseLoading");
        public static void Invoke() => throw Oculto.Chamada("Holder0446.Invoke");
        public static void Release() => throw Oculto.Chamada("Holder0446.Release");
        public static void c579af201a053d118931ef6c56b60d873() => throw Oculto.Chamada("Holder0446.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class Holder0464
    {
        public static void Set(object a0, bool a1) => throw Oculto.Chamada("Holder0464.Set");
    }

    internal static partial class Holder049
    {
        public static void Call(global::System.Windows.Forms.Control a0) => a0.SuspendLayout();
        public static void Invoke(global::System.Windows.Forms.Control a0) => a0.SuspendLayout();
        public static void SuspendLayout(global::System.Windows.Forms.Control a0) => a0.SuspendLayout();
    }

    internal static partial class Holder0493
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Holder0493.Invoke");
    }

    internal static partial class Holder0502
    {
        public static object Call(object a0) => throw Oculto.Chamada("Holder0502.Call");
        public static object Invoke(object a0) => throw Oculto.Chamada("Holder0502.Invoke");
        public static object c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("Holder0502.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class Holder0503
    {
        public static void Invoke(global::FiscalBr.EFDContribuicoes.Bloco9.Registro9900 a0, int a1) => throw Oculto.Chamada("Holder0503.Invoke");
    }

    internal static partial class Holder0506
    {
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("Holder0506.Invoke");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, bool a1) => throw Oculto.Chamada("Holder0506.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class Holder0512
    {
        public static void Invoke(global::DevExpress.Utils.ToolTipTitleItem a0, string a1) => throw Oculto.Chamada("Holder0512.Invoke");
    }

    internal static partial class Holder0534
    {
        public static void Add(global::System.Windows.Forms.Control.ControlCollection a0, global::System.Windows.Forms.Control a1) => a0.Add(a1);
        public static void Apply(global::System.Windows.Forms.Control.ControlCollection a0, global::System.Windows.Forms.Control a1) => a0.Add(a1);
        public static void Invoke(global::System.Windows.Forms.Control.ControlCollection a0, global::System.Windows.Forms.Control a1) => a0.Add(a1);
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::System.Windows.Forms.Control.ControlCollection a0, global::System.Windows.Forms.Control a1) => a0.Add(a1);
    }

    internal static partial class Holder0542
    {
        public static bool Invoke(object a0) => throw Oculto.Chamada("Holder0542.Invoke");
    }

    internal static partial class Holder0546
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Holder0546.Invoke");
    }

    internal static partial class Holder056
    {
        public static void Apply(object a0, bool a1) => throw Oculto.Chamada("Holder056.Apply");
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("Holder056.Invoke");
        public static void SetOption(object a0, bool a1) => throw Oculto.Chamada("Holder056.SetOption");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, bool a1) => throw Oculto.Chamada("Holder056.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class Holder0564
    {
        public static global::DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit Apply(global::DevExpress.XtraEditors.SearchLookUpEdit a0) => a0.Properties;
        public static global::DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit GetProperties(global::DevExpress.XtraEditors.SearchLookUpEdit a0) => a0.Properties;
        public static global::DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit Invoke(global::DevExpress.XtraEditors.SearchLookUpEdit a0) => a0.Properties;
    }

    internal static partial class Holder0574
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Holder0574.Invoke");
    }

    internal static partial class Holder0584
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Holder0584.Invoke");
    }

    internal static partial class Holder0586
    {
        public static bool Invoke(object a0) => throw Oculto.Chamada("Holder0586.Invoke");
    }

    internal static partial class Holder0606
    {
        public static dynamic InvokeStatic() => throw Oculto.Chamada("Holder0606.InvokeStatic");
    }

    internal static partial class Holder0615
    {
        public static dynamic GetItems(object a0) => throw Oculto.Chamada("Holder0615.GetItems");
    }

    internal static partial class Holder0654
    {
        public static void Apply(global::System.Windows.Forms.Control a0, bool a1) => a0.ResumeLayout(a1);
        public static void Execute(global::System.Windows.Forms.Control a0, bool a1) => a0.ResumeLayout(a1);
        public static void Invoke(global::System.Windows.Forms.Control a0, bool a1) => a0.ResumeLayout(a1);
        public static void ResumeLayout(global::System.Windows.Forms.Control a0, bool a1) => a0.ResumeLayout(a1);
        public static void c579af201a053d118931ef6c56b60d873(global::System.Windows.Forms.Control a0, bool a1) => a0.ResumeLayout(a1);
    }

    internal static partial class Holder0713
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("Holder0713.Call");
    }

    internal static partial class Holder072
    {
        public static string Invoke(object a0, object a1) => throw Oculto.Chamada("Holder072.Invoke");
    }

    internal static partial class Holder0733
    {
        public static dynamic Call(object a0, object a1) => throw Oculto.Chamada("Holder0733.Call");
    }

    internal static partial class Holder0735
    {
        public static void Invoke(global::DevExpress.XtraWizard.WizardPage a0, bool a1) => throw Oculto.Chamada("Holder0735.Invoke");
    }

    internal static partial class Holder0757
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("Holder0757.Invoke");
    }

    internal static partial class Holder078
    {
        public static dynamic Invoke(object a0, object a1) => throw Oculto.Chamada("Holder078.Invoke");
    }

    internal static partial class Holder0783
    {
        public static void Execute() => throw Oculto.Chamada("Holder0783.Execute");
    }

    internal static partial class Holder0812
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("Holder0812.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class Holder0822
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Holder0822.Invoke");
    }

    internal static partial class Holder0823
    {
        public static void Invoke(global::DevExpress.XtraGrid.GridControl a0, global::System.Windows.Forms.BindingSource a1) => throw Oculto.Chamada("Holder0823.Invoke");
    }

    internal static partial class Holder0846
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("Holder0846.Invoke");
        public static void SetTotal(object a0, object a1) => throw Oculto.Chamada("Holder0846.SetTotal");
    }

    internal static partial class Holder0853
    {
        public static bool Invoke(string a0) => throw Oculto.Chamada("Holder0853.Invoke");
    }

    internal static partial class Holder0855
    {
        public static dynamic c579af201a053d118931ef6c56b60d873() => throw Oculto.Chamada("Holder0855.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class Holder090
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Holder090.Invoke");
    }

    internal static partial class Holder0917
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("Holder0917.Invoke");
    }

    internal static partial class Holder092
    {
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("Holder092.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class Holder0922
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("Holder0922.Invoke");
    }

    internal static partial class Holder0933
    {
        public static void SetCharacterCasing(global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit a0, global::System.Windows.Forms.CharacterCasing a1) { a0.CharacterCasing = a1; }
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit a0, global::System.Windows.Forms.CharacterCasing a1) { a0.CharacterCasing = a1; }
    }

    internal static partial class Holder0967
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Holder0967.Invoke");
    }

    internal static partial class Holder0986
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("Holder0986.Invoke");
        public static void SetTotal(object a0, object a1) => throw Oculto.Chamada("Holder0986.SetTotal");
    }

    internal static partial class Holder1014
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Holder1014.Invoke");
    }

    internal static partial class Holder1042
    {
        public static void Invoke(object a0, global::System.DateTime a1) => throw Oculto.Chamada("Holder1042.Invoke");
    }

    internal static partial class Holder1048
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Holder1048.Invoke");
    }

    internal static partial class Holder105
    {
        public static dynamic Invoke(global::FiscalBr.EFDContribuicoes.Bloco9.Registro9900 a0, global::System.DateTime? a1, bool a2) => throw Oculto.Chamada("Holder105.Invoke");
        public static dynamic InvokeStatic(object a0, object a1, bool a2) => throw Oculto.Chamada("Holder105.InvokeStatic");
    }

    internal static partial class Holder1064
    {
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("Holder1064.Invoke");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, bool a1) => throw Oculto.Chamada("Holder1064.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class Holder1083
    {
        public static bool IsTransactionActive(global::NHibernate.ITransaction a0) => throw Oculto.Chamada("Holder1083.IsTransactionActive");
    }

    internal static partial class Holder1096
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("Holder1096.Call");
    }

    internal static partial class Holder1107
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("Holder1107.Invoke");
    }

    internal static partial class Holder1115
    {
        public static void Invoke(global::FiscalBr.EFDContribuicoes.Bloco9.Registro9900 a0, string a1) => throw Oculto.Chamada("Holder1115.Invoke");
    }

    internal static partial class Holder1125
    {
        public static dynamic Invoke(global::DevExpress.XtraGrid.Views.Grid.GridView a0) => throw Oculto.Chamada("Holder1125.Invoke");
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraGrid.Views.Grid.GridView a0) => throw Oculto.Chamada("Holder1125.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class Holder1145
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Holder1145.Invoke");
    }

    internal static partial class Holder1166
    {
        public static void Apply(global::DevExpress.XtraGrid.Views.Grid.GridView a0, global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle a1) { a0.FocusRectStyle = a1; }
        public static void Invoke(global::DevExpress.XtraGrid.Views.Grid.GridView a0, global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle a1) { a0.FocusRectStyle = a1; }
        public static void SetFocusRectStyle(global::DevExpress.XtraGrid.Views.Grid.GridView a0, global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle a1) { a0.FocusRectStyle = a1; }
    }

    internal static partial class Holder1168
    {
        public static void Call(global::DevExpress.XtraGrid.Views.Grid.GridView a0, string a1, string a2) => throw Oculto.Chamada("Holder1168.Call");
        public static void Invoke(global::DevExpress.XtraGrid.Views.Grid.GridView a0, string a1, string a2) => throw Oculto.Chamada("Holder1168.Invoke");
        public static void c579af201a053d118931ef6c56b60d873(global::DevExpress.XtraGrid.Views.Grid.GridView a0, string a1, string a2) => throw Oculto.Chamada("Holder1168.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class Holder1172
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("Holder1172.Invoke");
    }

    internal static partial class Holder1177
    {
        public static bool Generate(global::System.DateTime a0, global::System.DateTime a1, object a2, object a3, bool a4) => throw Oculto.Chamada("Holder1177.Generate");
    }

    internal static partial class Holder1178
    {
        public static void Invoke(object a0, string a1) => throw Oculto.Chamada("Holder1178.Invoke");
        public static void Set(object a0, string a1) => throw Oculto.Chamada("Holder1178.Set");
    }

    internal static partial class Holder1182
    {
        public static bool Invoke(object a0, global::System.Delegate a1) => throw Oculto.Chamada("Holder1182.Invoke");
    }

    internal static partial class Holder1187
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("Holder1187.Invoke");
    }

    internal static partial class Holder119
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, bool a1) => throw Oculto.Chamada("Holder119.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class Holder1212
    {
        public static global::DevExpress.XtraEditors.TextEdit Create() => throw Oculto.Chamada("Holder1212.Create");
        public static global::DevExpress.XtraEditors.TextEdit Invoke() => throw Oculto.Chamada("Holder1212.Invoke");
        public static global::DevExpress.XtraEditors.TextEdit c579af201a053d118931ef6c56b60d873() => throw Oculto.Chamada("Holder1212.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class Holder122
    {
        public static void Execute() => throw Oculto.Chamada("Holder122.Execute");
    }

    internal static partial class Holder123
    {
        public static void c579af201a053d118931ef6c56b60d873(object a0) => throw Oculto.Chamada("Holder123.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class Holder1236
    {
        public static decimal? Invoke(object a0) => throw Oculto.Chamada("Holder1236.Invoke");
    }

    internal static partial class Holder1238
    {
        public static void Invoke(global::DevExpress.Utils.AppearanceObject a0, global::System.Drawing.Font a1) { a0.Font = a1; }
        public static void SetFont(global::DevExpress.Utils.AppearanceObject a0, global::System.Drawing.Font a1) { a0.Font = a1; }
    }

    internal static partial class Holder1244
    {
        public static dynamic Apply(global::DevExpress.XtraGrid.GridControl a0) => throw Oculto.Chamada("Holder1244.Apply");
        public static dynamic Invoke(global::DevExpress.XtraGrid.GridControl a0) => throw Oculto.Chamada("Holder1244.Invoke");
    }

    internal static partial class Holder1252
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("Holder1252.Call");
    }

    internal static partial class Holder126
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("Holder126.Invoke");
    }

    internal static partial class Holder1263
    {
        public static global::DevExpress.XtraGrid.Columns.GridColumn Call() => throw Oculto.Chamada("Holder1263.Call");
        public static global::DevExpress.XtraGrid.Columns.GridColumn CreateGridColumn() => throw Oculto.Chamada("Holder1263.CreateGridColumn");
        public static global::DevExpress.XtraGrid.Columns.GridColumn Invoke() => throw Oculto.Chamada("Holder1263.Invoke");
    }

    internal static partial class Holder1268
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("Holder1268.Call");
    }

    internal static partial class Holder1274
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("Holder1274.Invoke");
    }

    internal static partial class Holder1314
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("Holder1314.Invoke");
    }

    internal static partial class Holder1317
    {
        public static bool Invoke(global::DevExpress.XtraEditors.TextEdit a0) => throw Oculto.Chamada("Holder1317.Invoke");
        public static bool IsEditing(global::DevExpress.XtraEditors.TextEdit a0) => throw Oculto.Chamada("Holder1317.IsEditing");
    }

    internal static partial class Holder1326
    {
        public static dynamic GetProduct(object a0) => throw Oculto.Chamada("Holder1326.GetProduct");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Holder1326.Invoke");
    }

    internal static partial class Holder1328
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("Holder1328.Invoke");
    }

    internal static partial class Holder133
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Holder133.Invoke");
    }

    internal static partial class Holder1332
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("Holder1332.Call");
    }

    internal static partial class Holder1357
    {
        public static object c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("Holder1357.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class Holder1362
    {
        public static global::DevExpress.XtraBars.BarButtonItem Call() => throw Oculto.Chamada("Holder1362.Call");
    }

    internal static partial class Holder1366
    {
        public static void Show(object a0, global::System.Collections.Generic.List<string> a1, string a2, object a3) => throw Oculto.Chamada("Holder1366.Show");
    }

    internal static partial class Holder1368
    {
        public static dynamic Run() => throw Oculto.Chamada("Holder1368.Run");
    }

    internal static partial class Holder1372
    {
        public static void Apply(global::System.Windows.Forms.Control.ControlCollection a0, global::System.Windows.Forms.Control a1, int a2) => a0.SetChildIndex(a1, a2);
        public static void Invoke(global::System.Windows.Forms.Control.ControlCollection a0, global::System.Windows.Forms.Control a1, int a2) => a0.SetChildIndex(a1, a2);
        public static void SetChildIndex(global::System.Windows.Forms.Control.ControlCollection a0, global::System.Windows.Forms.Control a1, int a2) => a0.SetChildIndex(a1, a2);
    }

    internal static partial class Holder1376
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("Holder1376.Call");
    }

    internal static partial class Holder1377
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Holder1377.Invoke");
    }

    internal static partial class Holder1402
    {
        public static void Call(object a0, decimal a1) => throw Oculto.Chamada("Holder1402.Call");
    }

    internal static partial class Holder1417
    {
        public static global::System.Windows.Forms.ControlBindingsCollection GetDataBindings(global::System.Windows.Forms.Control a0) => a0.DataBindings;
        public static global::System.Windows.Forms.ControlBindingsCollection Invoke(global::System.Windows.Forms.Control a0) => a0.DataBindings;
    }

    internal static partial class Holder1423
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Holder1423.Invoke");
    }

    internal static partial class Holder1424
    {
        public static dynamic Execute() => throw Oculto.Chamada("Holder1424.Execute");
    }

    internal static partial class Holder1432
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("Holder1432.Invoke");
    }

    internal static partial class Holder144
    {
        public static void Invoke(global::FiscalBr.EFDFiscal.BlocoC.RegistroC197 a0, string a1) => throw Oculto.Chamada("Holder144.Invoke");
    }

    internal static partial class Holder1443
    {
        public static dynamic CreatePropertyAccess(global::System.Linq.Expressions.ParameterExpression a0, global::System.Reflection.MethodInfo a1) => throw Oculto.Chamada("Holder1443.CreatePropertyAccess");
    }

    internal static partial class Holder23
    {
        public static dynamic Invoke() => throw Oculto.Chamada("Holder23.Invoke");
    }

    internal static partial class Holder27
    {
        public static void ResetBindings(global::System.Windows.Forms.BindingSource a0, bool a1) => a0.ResetBindings(a1);
    }

    internal static partial class Holder39
    {
        public static void Invoke(object a0, ref int a1) => throw Oculto.Chamada("Holder39.Invoke");
        public static void TryParse(object a0, ref int a1) => throw Oculto.Chamada("Holder39.TryParse");
        public static void TryParseInt(object a0, ref int a1) => throw Oculto.Chamada("Holder39.TryParseInt");
    }

    internal static partial class Holder53
    {
        public static void Invoke(global::System.Windows.Forms.Control a0, global::System.Windows.Forms.PictureBox a1) => throw Oculto.Chamada("Holder53.Invoke");
    }

    internal static partial class Holder54
    {
        public static void Invoke(global::DevExpress.XtraNavBar.NavBarItem a0, string a1) => throw Oculto.Chamada("Holder54.Invoke");
    }

    internal static partial class Holder55
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Holder55.Invoke");
    }

    internal static partial class Holder63
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("Holder63.Invoke");
    }

    internal static partial class Holder67
    {
        public static void Invoke(object a0) => throw Oculto.Chamada("Holder67.Invoke");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("Holder67.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class Holder77
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Holder77.Invoke");
    }

    internal static partial class Holder81
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("Holder81.Call");
    }

    internal static partial class Holder91
    {
        public static dynamic Invoke() => throw Oculto.Chamada("Holder91.Invoke");
    }

    internal static partial class Holder92
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("Holder92.Invoke");
    }
}
