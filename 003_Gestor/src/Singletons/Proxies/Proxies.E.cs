// Proxies de chamadas ocultas (E).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class EchoHolder
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("EchoHolder.Invoke");
    }

    internal static partial class EditValidator
    {
        public static bool Invoke(object a0) => throw Oculto.Chamada("EditValidator.Invoke");
    }

    internal static partial class EditorButtonFactory
    {
        public static global::DevExpress.XtraEditors.Controls.EditorButton Call(global::DevExpress.XtraEditors.Controls.ButtonPredefines a0) => throw Oculto.Chamada("EditorButtonFactory.Call");
        public static global::DevExpress.XtraEditors.Controls.EditorButton Create(global::DevExpress.XtraEditors.Controls.ButtonPredefines a0) => throw Oculto.Chamada("EditorButtonFactory.Create");
        public static global::DevExpress.XtraEditors.Controls.EditorButton Invoke(global::DevExpress.XtraEditors.Controls.ButtonPredefines a0) => throw Oculto.Chamada("EditorButtonFactory.Invoke");
    }

    internal static partial class ErrorReporter
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("ErrorReporter.Invoke");
    }

    internal static partial class ExceptionFactory
    {
        public static global::System.Exception CreateException(string a0) => new Exception(a0);
    }

    internal static partial class ExecuteArgsMethodSetter
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("ExecuteArgsMethodSetter.Invoke");
    }
}
