// Proxies de chamadas ocultas (N).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class NFeTextHolder
    {
        public static dynamic Invoke(global::SuperNF.NFe a0) => throw Oculto.Chamada("NFeTextHolder.Invoke");
    }

    internal static partial class Naftas
    {
        public static void Apply(object a0) => throw Oculto.Chamada("Naftas.Apply");
    }

    internal static partial class Neon
    {
        public static int Invoke(object a0) => throw Oculto.Chamada("Neon.Invoke");
    }

    internal static partial class Newel
    {
        public static int c093289eb3e7cb49de9f810e3c8fb32ca(global::MDFe.Classes.Retorno.MDFeConsultaNaoEncerrado.MDFeRetConsMDFeNao a0) => throw Oculto.Chamada("Newel.c093289eb3e7cb49de9f810e3c8fb32ca");
    }

    internal static partial class NotaFieldReader01
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("NotaFieldReader01.Call");
    }

    internal static partial class NotaFieldReader02
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("NotaFieldReader02.Call");
    }

    internal static partial class NotaFieldReader03
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("NotaFieldReader03.Call");
    }

    internal static partial class NotaFieldReader04
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("NotaFieldReader04.Call");
    }

    internal static partial class NotaFiscalStateChecker
    {
        public static void Invoke(object a0, bool a1, bool a2, bool a3) => throw Oculto.Chamada("NotaFiscalStateChecker.Invoke");
    }

    internal static partial class NotaMessageHolder
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("NotaMessageHolder.Invoke");
    }

    internal static partial class NotaNumberHolder
    {
        public static void Invoke(object a0, int a1) => throw Oculto.Chamada("NotaNumberHolder.Invoke");
    }

    internal static partial class NotaTextHolder
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("NotaTextHolder.Invoke");
    }

    internal static partial class NotaTextReader
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("NotaTextReader.Call");
    }
}
