// Proxies de chamadas ocultas (SingletonHolder8).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class SingletonHolder80
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("SingletonHolder80.Invoke");
    }

    internal static partial class SingletonHolder802
    {
        public static void Execute(object a0, string a1) => throw Oculto.Chamada("SingletonHolder802.Execute");
        public static void Invoke(object a0, string a1) => throw Oculto.Chamada("SingletonHolder802.Invoke");
        public static void Show(object a0, string a1) => throw Oculto.Chamada("SingletonHolder802.Show");
        public static void c579af201a053d118931ef6c56b60d873(object a0, string a1) => throw Oculto.Chamada("SingletonHolder802.c579af201a053d118931ef6c56b60d873");
    }

    internal static partial class SingletonHolder83
    {
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(global::MDFe.Classes.Retorno.MDFeConsultaNaoEncerrado.MDFeNaoEncerradaInfMDFe a0) => throw Oculto.Chamada("SingletonHolder83.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class SingletonHolder832
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("SingletonHolder832.Invoke");
    }

    internal static partial class SingletonHolder834
    {
        public static object Invoke(object a0) => throw Oculto.Chamada("SingletonHolder834.Invoke");
    }

    internal static partial class SingletonHolder85
    {
        public static dynamic AddDays(ref global::System.DateTime a0, int a1) => throw Oculto.Chamada("SingletonHolder85.AddDays");
    }

    internal static partial class SingletonHolder872
    {
        public static decimal Invoke(object a0) => throw Oculto.Chamada("SingletonHolder872.Invoke");
    }

    internal static partial class SingletonHolder88
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SingletonHolder88.Call");
    }

    internal static partial class SingletonHolder884
    {
        public static dynamic c093289eb3e7cb49de9f810e3c8fb32ca(object a0) => throw Oculto.Chamada("SingletonHolder884.c093289eb3e7cb49de9f810e3c8fb32ca");
    }
}
