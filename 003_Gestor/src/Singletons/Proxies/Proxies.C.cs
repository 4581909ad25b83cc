// Proxies de chamadas ocultas (C).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class C100FieldWriter01
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("C100FieldWriter01.Call");
    }

    internal static partial class C100FieldWriter02
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("C100FieldWriter02.Call");
    }

    internal static partial class C100FieldWriter03
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("C100FieldWriter03.Call");
    }

    internal static partial class C100FieldWriter04
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("C100FieldWriter04.Call");
    }

    internal static partial class C170FieldWriter01
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("C170FieldWriter01.Call");
    }

    internal static partial class C170FieldWriter02
    {
        public static void Call(object a0, string a1) => throw Oculto.Chamada("C170FieldWriter02.Call");
    }

    internal static partial class C170FieldWriter03
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("C170FieldWriter03.Call");
    }

    internal static partial class C170FieldWriter04
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("C170FieldWriter04.Call");
    }

    internal static partial class Cache
    {
        public static dynamic Usuario => throw Oculto.Chamada("Cache.Usuario");
    }

    internal static partial class CaptionReader
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("CaptionReader.Invoke");
    }

    internal static partial class CellValueChangedSubscriber
    {
        public static void Invoke(global::DevExpress.XtraGrid.Views.Grid.GridView a0, global::DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler a1) => throw Oculto.Chamada("CellValueChangedSubscriber.Invoke");
    }

    internal static partial class CobaltDelta
    {
        public static void Invoke(global::DevExpress.XtraGrid.Views.Grid.GridView a0, global::DevExpress.XtraGrid.Columns.GridColumn a1) => throw Oculto.Chamada("CobaltDelta.Invoke");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraGrid.Views.Grid.GridView a0, global::DevExpress.XtraGrid.Columns.GridColumn a1) => throw Oculto.Chamada("CobaltDelta.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class CobaltGrove
    {
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("CobaltGrove.Invoke");
    }

    internal static partial class CobaltHarbor
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("CobaltHarbor.Invoke");
    }

    internal static partial class CobaltMesa
    {
        public static dynamic GetMessage() => throw Oculto.Chamada("CobaltMesa.GetMessage");
    }

    internal static partial class ColumnOptionSetter
    {
        public static void Apply(global::DevExpress.XtraGrid.Columns.GridColumn a0, bool a1) => throw Oculto.Chamada("ColumnOptionSetter.Apply");
        public static void Invoke(global::DevExpress.XtraGrid.Columns.GridColumn a0, bool a1) => throw Oculto.Chamada("ColumnOptionSetter.Invoke");
        public static void SetOption(global::DevExpress.XtraGrid.Columns.GridColumn a0, bool a1) => throw Oculto.Chamada("ColumnOptionSetter.SetOption");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraGrid.Columns.GridColumn a0, bool a1) => throw Oculto.Chamada("ColumnOptionSetter.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class ColumnSortConfigurer
    {
        public static void Configure(global::DevExpress.XtraGrid.Views.Grid.GridView a0, string a1, string a2) => throw Oculto.Chamada("ColumnSortConfigurer.Configure");
        public static void Invoke(global::DevExpress.XtraGrid.Views.Grid.GridView a0, string a1, string a2) => throw Oculto.Chamada("ColumnSortConfigurer.Invoke");
        public static void c579af201a053d118931ef6c56b60d873(global::DevExpress.XtraGrid.Views.Grid.GridView a0, string a1, string a2) => throw Oculto.Chamada("ColumnSortConfigurer.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class ComumJuvenil
    {
        public static void ExceptionHandle(Exception ex, params object[] dados) => ExceptionLogger.HandleException(ex, dados);
    }

    internal static partial class ConexaoSEFASingleton
    {
        public static dynamic GetInstance() => throw Oculto.Chamada("ConexaoSEFASingleton.GetInstance");
    }

    internal static partial class ConexaoSingleton
    {
        public static dynamic Instance => throw Oculto.Chamada("ConexaoSingleton.Instance");
    }

    internal static partial class ConfigHolder15
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("ConfigHolder15.Invoke");
    }

    internal static partial class ConfigHolder17
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("ConfigHolder17.Invoke");
    }

    internal static partial class ConfigHolder23
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("ConfigHolder23.Invoke");
    }

    internal static partial class ConfigurationDateGetter
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("ConfigurationDateGetter.Call");
    }

    internal static partial class ConfigurationFlagReader
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("ConfigurationFlagReader.Call");
    }

    internal static partial class ConnectionHolder
    {
        public static dynamic Banco => throw Oculto.Chamada("ConnectionHolder.Banco");
        public static dynamic Conexao => throw Oculto.Chamada("ConnectionHolder.Conexao");
        public static dynamic Current => throw Oculto.Chamada("ConnectionHolder.Current");
    }

    internal static partial class ControlCheckedSetter
    {
        public static void Call(global::System.Windows.Forms.Label a0, bool a1) => throw Oculto.Chamada("ControlCheckedSetter.Call");
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("ControlCheckedSetter.Invoke");
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraEditors.TextEdit a0, object a1) => throw Oculto.Chamada("ControlCheckedSetter.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class ControlVisibleGetter
    {
        public static bool Invoke(global::System.Windows.Forms.Control a0) => a0.Visible;
    }

    internal static partial class ControlsAccessor
    {
        public static global::System.Windows.Forms.Control.ControlCollection Apply(global::System.Windows.Forms.Control a0) => a0.Controls;
        public static global::System.Windows.Forms.Control.ControlCollection Call(global::System.Windows.Forms.Control a0) => a0.Controls;
        public static global::System.Windows.Forms.Control.ControlCollection Execute(global::System.Windows.Forms.Control a0) => a0.Controls;
        public static global::System.Windows.Forms.Control.ControlCollection GetControls(global::System.Windows.Forms.Control a0) => a0.Controls;
        public static global::System.Windows.Forms.Control.ControlCollection GetFormControls(global::System.Windows.Forms.Control a0) => a0.Controls;
        public static global::System.Windows.Forms.Control.ControlCollection Invoke(global::System.Windows.Forms.Control a0) => a0.Controls;
        public static global::System.Windows.Forms.Control.ControlCollection c579af201a053d118931ef6c56b60d873(global::System.Windows.Forms.Control a0) => a0.Controls;
    }

    internal static partial class CopperFalcon
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("CopperFalcon.Invoke");
    }

    internal static partial class CopperIsland
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("CopperIsland.Invoke");
    }

    internal static partial class CrestRoute
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("CrestRoute.Invoke");
    }

    internal static partial class CrestSentinel
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("CrestSentinel.Invoke");
    }

    internal static partial class cdfc91acce741c5d70c0ff4cb7bd97be2
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, object a1) => throw Oculto.Chamada("cdfc91acce741c5d70c0ff4cb7bd97be2.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class ce490d3a92b3ed7798b4154ed2e58ed91
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, object a1) => throw Oculto.Chamada("ce490d3a92b3ed7798b4154ed2e58ed91.c093289eb3e7cb49de9f810e3c8fb32ca");
    }
}
