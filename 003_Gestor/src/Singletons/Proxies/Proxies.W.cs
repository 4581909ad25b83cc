// Proxies de chamadas ocultas (W).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class WarningDialogHolder
    {
        public static dynamic Invoke() => throw Oculto.Chamada("WarningDialogHolder.Invoke");
    }

    internal static partial class Wharf
    {
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(object a0, object a1) => throw Oculto.Chamada("Wharf.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class WillowHolder
    {
        public static dynamic Call(string a0, float a1, global::System.Drawing.FontStyle a2, global::System.Drawing.GraphicsUnit a3, byte a4) => throw Oculto.Chamada("WillowHolder.Call");
        public static dynamic CreateFont(string a0, float a1, global::System.Drawing.FontStyle a2, global::System.Drawing.GraphicsUnit a3, byte a4) => throw Oculto.Chamada("WillowHolder.CreateFont");
        public static dynamic Execute(string a0, float a1, global::System.Drawing.FontStyle a2, global::System.Drawing.GraphicsUnit a3, byte a4) => throw Oculto.Chamada("WillowHolder.Execute");
    }

    internal static partial class Wisp
    {
        public static global::DevExpress.XtraBars.BarItems Invoke(global::DevExpress.XtraBars.BarManager a0) => throw Oculto.Chamada("Wisp.Invoke");
    }
}
