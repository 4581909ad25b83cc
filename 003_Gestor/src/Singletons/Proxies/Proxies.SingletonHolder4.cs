// Proxies de chamadas ocultas (SingletonHolder4).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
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
}
