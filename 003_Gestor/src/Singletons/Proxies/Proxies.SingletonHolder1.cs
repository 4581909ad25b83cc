// Proxies de chamadas ocultas (SingletonHolder1).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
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
        public static void Apply(global::System.ComponentModel.ISupportInitialize a0) => a0.EndInit();
        public static void EndInit(global::System.ComponentModel.ISupportInitialize a0) => a0.EndInit();
        public static void Invoke(global::System.ComponentModel.ISupportInitialize a0) => a0.EndInit();
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraEditors.Repository.RepositoryItem a0) => a0.EndInit();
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
        public static string GetErrorMessage(global::System.Exception a0) => a0.Message;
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
        public static int Invoke(global::Cybele.Thinfinity.IJSObject a0) => throw Oculto.Chamada("SingletonHolder13518.Invoke");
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
        public static void Invoke(object a0, global::Cybele.Thinfinity.IJSObject a1, object a2) => throw Oculto.Chamada("SingletonHolder1505.Invoke");
    }

    internal static partial class SingletonHolder163
    {
        public static object Invoke(global::DevExpress.XtraBars.BarEditItem a0) => throw Oculto.Chamada("SingletonHolder163.Invoke");
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraBars.BarEditItem a0) => throw Oculto.Chamada("SingletonHolder163.c093289eb3e7cb49de9f810e3c8fb32ca");
    }
}
