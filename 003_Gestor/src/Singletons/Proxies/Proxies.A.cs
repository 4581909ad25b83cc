// Proxies de chamadas ocultas (A).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

internal static partial class A
{
    internal static partial class I
    {
        public static void RegistrarErro(Exception ex, params object[] dados) => ExceptionLogger.LogError(ex, dados);
    }
    internal static partial class c0b10964cda927c917e605981bec9ab2b
    {
        public static void ce0ae5c9a00351aae7c9a377e236cd5d5(global::System.Collections.Generic.Dictionary<object, string> a0, object a1, object a2) => throw Oculto.Chamada("A.c0b10964cda927c917e605981bec9ab2b.ce0ae5c9a00351aae7c9a377e236cd5d5");
    }
    internal static partial class c0c0449d6e0342ae6a2c33d759521c8a9
    {
        public static void ce0ae5c9a00351aae7c9a377e236cd5d5(object a0, string a1, object a2, global::System.Data.DbType? a3, global::System.Data.ParameterDirection? a4, int? a5, byte? a6, byte? a7) => throw Oculto.Chamada("A.c0c0449d6e0342ae6a2c33d759521c8a9.ce0ae5c9a00351aae7c9a377e236cd5d5");
    }
    internal static partial class c1c746e664070e4ae669eae7d109bd0f3
    {
        public static dynamic c349cdf3752408f7d0b0a8023ee3be764(object a0, bool a1) => throw Oculto.Chamada("A.c1c746e664070e4ae669eae7d109bd0f3.c349cdf3752408f7d0b0a8023ee3be764");
    }
    internal static partial class c1e32a1c6ff9f18b96e1606cb7bfc9bab
    {
        public static dynamic ce0ae5c9a00351aae7c9a377e236cd5d5(global::DevExpress.XtraEditors.TextEdit a0) => throw Oculto.Chamada("A.c1e32a1c6ff9f18b96e1606cb7bfc9bab.ce0ae5c9a00351aae7c9a377e236cd5d5");
    }
    internal static partial class c312a9f40c61d632fd99c61300ac20163
    {
        public static global::System.Collections.Generic.Dictionary<object, string>.Enumerator ce0ae5c9a00351aae7c9a377e236cd5d5(global::System.Collections.Generic.Dictionary<object, string> a0) => throw Oculto.Chamada("A.c312a9f40c61d632fd99c61300ac20163.ce0ae5c9a00351aae7c9a377e236cd5d5");
    }
    internal static partial class c31753ded5ec7881fe8c5ee8619e27411
    {
        public static void ce0ae5c9a00351aae7c9a377e236cd5d5(global::System.Data.IDbTransaction a0) => throw Oculto.Chamada("A.c31753ded5ec7881fe8c5ee8619e27411.ce0ae5c9a00351aae7c9a377e236cd5d5");
    }
    internal static partial class c32556dd406e1262bbcc711502989c504
    {
        public static void ce0ae5c9a00351aae7c9a377e236cd5d5(object a0, object a1) => throw Oculto.Chamada("A.c32556dd406e1262bbcc711502989c504.ce0ae5c9a00351aae7c9a377e236cd5d5");
    }
    internal static partial class c3603d9f401c827c09c29fbc8c59127f3
    {
        public static bool ce0ae5c9a00351aae7c9a377e236cd5d5(global::DevExpress.XtraEditors.TextEdit a0) => throw Oculto.Chamada("A.c3603d9f401c827c09c29fbc8c59127f3.ce0ae5c9a00351aae7c9a377e236cd5d5");
    }
    internal static partial class c39b643839620294890a19284a21dffed
    {
        public static dynamic c349cdf3752408f7d0b0a8023ee3be764() => throw Oculto.Chamada("A.c39b643839620294890a19284a21dffed.c349cdf3752408f7d0b0a8023ee3be764");
    }
    internal static partial class c3d2cf39477a8f8e3d2ca48f80e4bea6e
    {
        public static global::System.Collections.Generic.Dictionary<object, string> c349cdf3752408f7d0b0a8023ee3be764() => throw Oculto.Chamada("A.c3d2cf39477a8f8e3d2ca48f80e4bea6e.c349cdf3752408f7d0b0a8023ee3be764");
    }
    internal static partial class c47ee98b8fe1133ffde86dbd719fbbc84
    {
        public static object ce0ae5c9a00351aae7c9a377e236cd5d5(object a0) => throw Oculto.Chamada("A.c47ee98b8fe1133ffde86dbd719fbbc84.ce0ae5c9a00351aae7c9a377e236cd5d5");
    }
    internal static partial class c5740bbaad253247b48acad2989260494
    {
        public static void c349cdf3752408f7d0b0a8023ee3be764(object a0, global::System.Action a1, string a2) => throw Oculto.Chamada("A.c5740bbaad253247b48acad2989260494.c349cdf3752408f7d0b0a8023ee3be764");
    }
    internal static partial class c60ba79adee35af184ae347b08edc3c04
    {
        public static bool c349cdf3752408f7d0b0a8023ee3be764(object a0) => throw Oculto.Chamada("A.c60ba79adee35af184ae347b08edc3c04.c349cdf3752408f7d0b0a8023ee3be764");
    }
    internal static partial class c658037685e8eba10e4be2be2283fa104
    {
        public static dynamic c15ddd4b28b4a8560f32b560a2cfa6243(int a0) => throw Oculto.Chamada("A.c658037685e8eba10e4be2be2283fa104.c15ddd4b28b4a8560f32b560a2cfa6243");
        public static dynamic ce5e070905c47fa6bdf996e5f0e67104d(int a0) => throw Oculto.Chamada("A.c658037685e8eba10e4be2be2283fa104.ce5e070905c47fa6bdf996e5f0e67104d");
    }
    internal static partial class c659d97d99b52405730b4369bb3efccc0
    {
        public static dynamic ce0ae5c9a00351aae7c9a377e236cd5d5(global::DevExpress.XtraEditors.TextEdit a0) => throw Oculto.Chamada("A.c659d97d99b52405730b4369bb3efccc0.ce0ae5c9a00351aae7c9a377e236cd5d5");
    }
    internal static partial class c6782e3d9cc977782e0c86a24a83ae87a
    {
        public static bool c349cdf3752408f7d0b0a8023ee3be764(object a0) => throw Oculto.Chamada("A.c6782e3d9cc977782e0c86a24a83ae87a.c349cdf3752408f7d0b0a8023ee3be764");
    }
    internal static partial class c6ca2cbaf3ae9feea2b2368cc79befa75
    {
        public static dynamic ce0ae5c9a00351aae7c9a377e236cd5d5(object a0) => throw Oculto.Chamada("A.c6ca2cbaf3ae9feea2b2368cc79befa75.ce0ae5c9a00351aae7c9a377e236cd5d5");
    }
    internal static partial class c70d12974ac30d38a3e6270bb17de59a8
    {
        public static void ce0ae5c9a00351aae7c9a377e236cd5d5(object a0, object a1) => throw Oculto.Chamada("A.c70d12974ac30d38a3e6270bb17de59a8.ce0ae5c9a00351aae7c9a377e236cd5d5");
    }
    internal static partial class c87f2dd218d16ed71b601fd96ff76e9fb
    {
        public static dynamic c349cdf3752408f7d0b0a8023ee3be764() => throw Oculto.Chamada("A.c87f2dd218d16ed71b601fd96ff76e9fb.c349cdf3752408f7d0b0a8023ee3be764");
    }
    internal static partial class c920f056932b93c9f829991e430f9a3df
    {
        public static global::System.Collections.Generic.KeyValuePair<object, string> c349cdf3752408f7d0b0a8023ee3be764(ref global::System.Collections.Generic.Dictionary<object, string>.Enumerator a0) => throw Oculto.Chamada("A.c920f056932b93c9f829991e430f9a3df.c349cdf3752408f7d0b0a8023ee3be764");
    }
    internal static partial class c9344f5c27532a2ed6427a7b95e534916
    {
        public static object c349cdf3752408f7d0b0a8023ee3be764(ref global::System.Collections.Generic.KeyValuePair<object, string> a0) => throw Oculto.Chamada("A.c9344f5c27532a2ed6427a7b95e534916.c349cdf3752408f7d0b0a8023ee3be764");
    }
    internal static partial class c9a22a57126f9599b436b6286d4fc21de
    {
        public static dynamic c349cdf3752408f7d0b0a8023ee3be764() => throw Oculto.Chamada("A.c9a22a57126f9599b436b6286d4fc21de.c349cdf3752408f7d0b0a8023ee3be764");
    }
    internal static partial class c9abbc3155ed6d03ac5074a12cc6abd51
    {
        public static int c349cdf3752408f7d0b0a8023ee3be764(object a0, object a1, object a2, object a3, int? a4, global::System.Data.CommandType? a5) => throw Oculto.Chamada("A.c9abbc3155ed6d03ac5074a12cc6abd51.c349cdf3752408f7d0b0a8023ee3be764");
    }
    internal static partial class c9c1eb4598063e39ba434fffd9735c05e
    {
        public static void ce0ae5c9a00351aae7c9a377e236cd5d5(object a0, int? a1) => throw Oculto.Chamada("A.c9c1eb4598063e39ba434fffd9735c05e.ce0ae5c9a00351aae7c9a377e236cd5d5");
    }
    internal static partial class ca2a2f29dd2a39822579cb25c3e67c365
    {
        public static dynamic ce0ae5c9a00351aae7c9a377e236cd5d5(object a0) => throw Oculto.Chamada("A.ca2a2f29dd2a39822579cb25c3e67c365.ce0ae5c9a00351aae7c9a377e236cd5d5");
    }
    internal static partial class ca87b33b01843c3a8811d947fd8fc371e
    {
        public static void ce0ae5c9a00351aae7c9a377e236cd5d5(object a0, int? a1) => throw Oculto.Chamada("A.ca87b33b01843c3a8811d947fd8fc371e.ce0ae5c9a00351aae7c9a377e236cd5d5");
    }
    internal static partial class caa07acf486f2d8cd04625ce16c712b3f
    {
        public static global::System.Data.IDbTransaction ce0ae5c9a00351aae7c9a377e236cd5d5(global::System.Data.IDbConnection a0) => throw Oculto.Chamada("A.caa07acf486f2d8cd04625ce16c712b3f.ce0ae5c9a00351aae7c9a377e236cd5d5");
    }
    internal static partial class cc30eb8af69bf0ce13c183718d708fef1
    {
        public static bool c349cdf3752408f7d0b0a8023ee3be764(decimal a0, decimal a1) => throw Oculto.Chamada("A.cc30eb8af69bf0ce13c183718d708fef1.c349cdf3752408f7d0b0a8023ee3be764");
    }
    internal static partial class cd287f967fc9357abf2930f6db8270848
    {
        public static bool c349cdf3752408f7d0b0a8023ee3be764(ref global::System.Collections.Generic.Dictionary<object, string>.Enumerator a0) => throw Oculto.Chamada("A.cd287f967fc9357abf2930f6db8270848.c349cdf3752408f7d0b0a8023ee3be764");
    }
    internal static partial class cd35f628596b3be4ff6192097d0e30b61
    {
        public static dynamic c349cdf3752408f7d0b0a8023ee3be764(object a0, global::System.Collections.Generic.IEnumerable<string> a1) => throw Oculto.Chamada("A.cd35f628596b3be4ff6192097d0e30b61.c349cdf3752408f7d0b0a8023ee3be764");
    }
    internal static partial class cd4c3a5e97f0931d1d115d6808c1cfa09
    {
        public static string c349cdf3752408f7d0b0a8023ee3be764(ref global::System.Collections.Generic.KeyValuePair<object, string> a0) => throw Oculto.Chamada("A.cd4c3a5e97f0931d1d115d6808c1cfa09.c349cdf3752408f7d0b0a8023ee3be764");
    }
    internal static partial class cd6d21fcd4794b5fbd1b323c1cf14ff2f
    {
        public static dynamic c1d0d7703bec83a1e54304bdb9b8966a5(object a0) => throw Oculto.Chamada("A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5");
    }
    internal static partial class cdeecde2a90b97afcb5bc5a3e800130b8
    {
        public static dynamic c349cdf3752408f7d0b0a8023ee3be764() => throw Oculto.Chamada("A.cdeecde2a90b97afcb5bc5a3e800130b8.c349cdf3752408f7d0b0a8023ee3be764");
    }
    internal static partial class cdf8f941da8d11353338473cd7b6ee594
    {
        public static dynamic ce0ae5c9a00351aae7c9a377e236cd5d5(object a0) => throw Oculto.Chamada("A.cdf8f941da8d11353338473cd7b6ee594.ce0ae5c9a00351aae7c9a377e236cd5d5");
    }
    internal static partial class ce10314b6f9cdc82570c043880318e3d7
    {
        public static object ce0ae5c9a00351aae7c9a377e236cd5d5(object a0) => throw Oculto.Chamada("A.ce10314b6f9cdc82570c043880318e3d7.ce0ae5c9a00351aae7c9a377e236cd5d5");
    }
    internal static partial class ce2636187f09d03a22817c460f8c3e684
    {
        public static void ce0ae5c9a00351aae7c9a377e236cd5d5(global::System.Data.IDbTransaction a0) => throw Oculto.Chamada("A.ce2636187f09d03a22817c460f8c3e684.ce0ae5c9a00351aae7c9a377e236cd5d5");
    }
    internal static partial class ce7e97aeb1dfd099fc778d4db300f2944
    {
        public static void c349cdf3752408f7d0b0a8023ee3be764(object a0, object a1) => throw Oculto.Chamada("A.ce7e97aeb1dfd099fc778d4db300f2944.c349cdf3752408f7d0b0a8023ee3be764");
    }
    internal static partial class cea8ec575604aec573a512d074866dea3
    {
        public static dynamic ce0ae5c9a00351aae7c9a377e236cd5d5(object a0) => throw Oculto.Chamada("A.cea8ec575604aec573a512d074866dea3.ce0ae5c9a00351aae7c9a377e236cd5d5");
    }
    internal static partial class cf8d7c8ed90cbd79c37e829f896aa271a
    {
        public static string c349cdf3752408f7d0b0a8023ee3be764(object a0) => throw Oculto.Chamada("A.cf8d7c8ed90cbd79c37e829f896aa271a.c349cdf3752408f7d0b0a8023ee3be764");
        public static dynamic ce0ae5c9a00351aae7c9a377e236cd5d5(object a0) => throw Oculto.Chamada("A.cf8d7c8ed90cbd79c37e829f896aa271a.ce0ae5c9a00351aae7c9a377e236cd5d5");
    }
    internal sealed class ce25372f0fcf5c9bfed59a6644476d968<T0, T1, T2, T3, T4>
    {
        public ce25372f0fcf5c9bfed59a6644476d968(T0 a0, T1 a1, T2 a2, T3 a3, T4 a4) => throw Oculto.Chamada("A.ce25372f0fcf5c9bfed59a6644476d968");
    }
    internal sealed class c5276a4c8707085bd036afc519121ad3b<T0, T1, T2, T3>
    {
        public c5276a4c8707085bd036afc519121ad3b(T0 a0, T1 a1, T2 a2, T3 a3) => throw Oculto.Chamada("A.c5276a4c8707085bd036afc519121ad3b");
    }
}

namespace Singletons
{
    internal static partial class AccountCodeFormatter
    {
        public static dynamic Invoke(object a0, string a1, string a2) => throw Oculto.Chamada("AccountCodeFormatter.Invoke");
    }

    internal static partial class AmberBeacon2
    {
        public static bool Invoke(object a0) => throw Oculto.Chamada("AmberBeacon2.Invoke");
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("AmberBeacon2.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class AmberHarbor3
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("AmberHarbor3.Call");
    }

    internal static partial class AmberJasper
    {
        public static void Invoke(object a0, bool a1) => throw Oculto.Chamada("AmberJasper.Invoke");
    }

    internal static partial class AmberJuniper
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("AmberJuniper.Invoke");
    }

    internal static partial class AmberNimbus
    {
        public static dynamic Invoke(global::DevExpress.XtraEditors.MemoEdit a0) => throw Oculto.Chamada("AmberNimbus.Invoke");
    }

    internal static partial class AmbienteSelecionador
    {
        public static dynamic Call(object a0, object a1, int a2) => throw Oculto.Chamada("AmbienteSelecionador.Call");
        public static dynamic Invoke(object a0, int a1, int a2) => throw Oculto.Chamada("AmbienteSelecionador.Invoke");
    }

    internal static partial class AmountSelectors
    {
        internal static class SelectorHost
        {
            public static decimal SelectAmount(global::Gestor.Modelos.OrcamentoPagamento a0) => throw Oculto.Chamada("AmountSelectors.SelectorHost.SelectAmount");
            public static decimal SelectTotal(global::Gestor.Modelos.OrcamentoPagamento a0) => throw Oculto.Chamada("AmountSelectors.SelectorHost.SelectTotal");
        }
    }

    internal static partial class AnchorMenu
    {
        public static void Invoke(global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer a0, ref global::System.Guid a1, ref global::System.Runtime.InteropServices.ComTypes.IConnectionPoint a2) => throw Oculto.Chamada("AnchorMenu.Invoke");
    }

    internal static partial class AtualizarFilialDeProdutoDependentesCache
    {
        public static void AdicionarFila(object a0) => throw Oculto.Chamada("AtualizarFilialDeProdutoDependentesCache.AdicionarFila");
    }

    internal static partial class AutoScaleModeSetter
    {
        public static void Call(global::System.Windows.Forms.ContainerControl a0, global::System.Windows.Forms.AutoScaleMode a1) { a0.AutoScaleMode = a1; }
        public static void Execute(global::System.Windows.Forms.ContainerControl a0, global::System.Windows.Forms.AutoScaleMode a1) { a0.AutoScaleMode = a1; }
        public static void Invoke(global::System.Windows.Forms.ContainerControl a0, global::System.Windows.Forms.AutoScaleMode a1) { a0.AutoScaleMode = a1; }
        public static void SetAutoScaleMode(global::System.Windows.Forms.ContainerControl a0, global::System.Windows.Forms.AutoScaleMode a1) { a0.AutoScaleMode = a1; }
        public static void c579af201a053d118931ef6c56b60d873(global::System.Windows.Forms.ContainerControl a0, global::System.Windows.Forms.AutoScaleMode a1) { a0.AutoScaleMode = a1; }
    }
}
