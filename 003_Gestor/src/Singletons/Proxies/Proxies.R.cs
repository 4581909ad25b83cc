// Proxies de chamadas ocultas (R).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class RadioHost
    {
        public static void Invoke(global::System.Windows.Forms.Control a0, object a1) => throw Oculto.Chamada("RadioHost.Invoke");
    }

    internal static partial class ReadOnlySetter
    {
        public static void Apply(global::DevExpress.XtraEditors.TextEdit a0, bool a1) => throw Oculto.Chamada("ReadOnlySetter.Apply");
    }

    internal static partial class ReboqueReader
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("ReboqueReader.Invoke");
    }

    internal static partial class RelatorioPadraoNFCeHolder
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("RelatorioPadraoNFCeHolder.Invoke");
    }

    internal static partial class ResourceGetter
    {
        public static object Invoke(global::System.ComponentModel.ComponentResourceManager a0, string a1) => throw Oculto.Chamada("ResourceGetter.Invoke");
    }

    internal static partial class RetornoValueHolder
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("RetornoValueHolder.Invoke");
    }

    internal static partial class ReturnItemsHolder
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("ReturnItemsHolder.Invoke");
    }

    internal static partial class RightToLeftSetter
    {
        public static void Apply(global::System.Windows.Forms.Control a0, global::System.Windows.Forms.RightToLeft a1) { a0.RightToLeft = a1; }
    }
}
