// Proxies de chamadas ocultas (B).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class BaseFormDisposer
    {
        public static void c579af201a053d118931ef6c56b60d873(object a0, bool a1) => throw Oculto.Chamada("BaseFormDisposer.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class BeaconSentinel
    {
        public static bool Call(object a0) => throw Oculto.Chamada("BeaconSentinel.Call");
        public static bool Invoke(object a0) => throw Oculto.Chamada("BeaconSentinel.Invoke");
        public static bool MoveNext(object a0) => throw Oculto.Chamada("BeaconSentinel.MoveNext");
        public static bool c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("BeaconSentinel.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class BindingSourceFactory
    {
        public static global::System.Windows.Forms.BindingSource Call(global::System.ComponentModel.IContainer a0) => throw Oculto.Chamada("BindingSourceFactory.Call");
        public static global::System.Windows.Forms.BindingSource Create(global::System.ComponentModel.IContainer a0) => throw Oculto.Chamada("BindingSourceFactory.Create");
        public static global::System.Windows.Forms.BindingSource Invoke(global::System.ComponentModel.IContainer a0) => throw Oculto.Chamada("BindingSourceFactory.Invoke");
    }

    internal static partial class BirchJetty
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("BirchJetty.Invoke");
    }

    internal static partial class BluffHolder
    {
        public static void GenerateReport(object a0) => throw Oculto.Chamada("BluffHolder.GenerateReport");
    }

    internal static partial class BorderStyleSetter
    {
        public static void Call(object a0, global::System.Windows.Forms.FormBorderStyle a1) => throw Oculto.Chamada("BorderStyleSetter.Call");
        public static void Execute(object a0, global::System.Windows.Forms.FormBorderStyle a1) => throw Oculto.Chamada("BorderStyleSetter.Execute");
        public static void Invoke(object a0, global::System.Windows.Forms.FormBorderStyle a1) => throw Oculto.Chamada("BorderStyleSetter.Invoke");
        public static void c579af201a053d118931ef6c56b60d873(object a0, global::System.Windows.Forms.FormBorderStyle a1) => throw Oculto.Chamada("BorderStyleSetter.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class BriskGrove
    {
        public static void Invoke(global::DevExpress.XtraGrid.GridControl a0) => throw Oculto.Chamada("BriskGrove.Invoke");
    }

    internal static partial class BriskHarbor2
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("BriskHarbor2.Invoke");
    }

    internal static partial class BriskIsland2
    {
        public static dynamic Apply(object a0) => throw Oculto.Chamada("BriskIsland2.Apply");
    }

    internal static partial class BudgetCommissionSetter
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("BudgetCommissionSetter.Invoke");
    }

    internal static partial class ButtonDialogResultSetter
    {
        public static void Apply(global::DevExpress.XtraEditors.SimpleButton a0, global::System.Windows.Forms.DialogResult a1) => throw Oculto.Chamada("ButtonDialogResultSetter.Apply");
    }

    internal static partial class ButtonsSetter
    {
        public static void AddRange(global::DevExpress.XtraEditors.Controls.EditorButtonCollection a0, global::DevExpress.XtraEditors.Controls.EditorButton[] a1) => throw Oculto.Chamada("ButtonsSetter.AddRange");
        public static void Apply(global::DevExpress.XtraEditors.Controls.EditorButtonCollection a0, global::DevExpress.XtraEditors.Controls.EditorButton[] a1) => throw Oculto.Chamada("ButtonsSetter.Apply");
        public static void Invoke(global::DevExpress.XtraEditors.Controls.EditorButtonCollection a0, global::DevExpress.XtraEditors.Controls.EditorButton[] a1) => throw Oculto.Chamada("ButtonsSetter.Invoke");
    }
}
