// Proxies de chamadas ocultas (V).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class ViewsAssigner
    {
        public static void Apply(global::DevExpress.XtraGrid.Repository.ViewRepositoryCollection a0, global::DevExpress.XtraGrid.Views.Base.BaseView[] a1) => throw Oculto.Chamada("ViewsAssigner.Apply");
        public static void Invoke(global::DevExpress.XtraGrid.Repository.ViewRepositoryCollection a0, global::DevExpress.XtraGrid.Views.Base.BaseView[] a1) => throw Oculto.Chamada("ViewsAssigner.Invoke");
    }
}
