// Proxies de chamadas ocultas (InstanceHolder8).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class InstanceHolder83
    {
        public static int Invoke(global::DevExpress.XtraEditors.RadioGroup a0) => throw Oculto.Chamada("InstanceHolder83.Invoke");
    }

    internal static partial class InstanceHolder84
    {
        public static dynamic Apply(global::DevExpress.XtraEditors.LookUpEdit a0) => throw Oculto.Chamada("InstanceHolder84.Apply");
        public static dynamic Invoke(global::DevExpress.XtraEditors.LookUpEdit a0) => throw Oculto.Chamada("InstanceHolder84.Invoke");
    }
}
