// Proxies de chamadas ocultas (K).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class KeenCompass
    {
        public static void Invoke(global::FiscalBr.EFDFiscal.BlocoC.RegistroC197 a0, string a1) => throw Oculto.Chamada("KeenCompass.Invoke");
    }

    internal static partial class KeenHarbor2
    {
        public static int Call(object a0) => throw Oculto.Chamada("KeenHarbor2.Call");
    }

    internal static partial class KelpAnchor
    {
        public static global::DevExpress.XtraBars.LinksInfo Invoke(global::DevExpress.XtraBars.Bar a0) => throw Oculto.Chamada("KelpAnchor.Invoke");
    }

    internal static partial class KelpKeel
    {
        public static object GetText(object a0) => throw Oculto.Chamada("KelpKeel.GetText");
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("KelpKeel.Invoke");
        public static dynamic ToDecimal(object a0) => throw Oculto.Chamada("KelpKeel.ToDecimal");
    }

    internal static partial class KnotCache
    {
        public static decimal? Invoke(object a0) => throw Oculto.Chamada("KnotCache.Invoke");
    }
}
