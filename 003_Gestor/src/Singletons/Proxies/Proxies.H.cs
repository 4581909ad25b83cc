// Proxies de chamadas ocultas (H).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class HazelFalcon
    {
        public static global::DevExpress.XtraEditors.MemoEdit Call() => throw Oculto.Chamada("HazelFalcon.Call");
    }

    internal static partial class HollowEmber2
    {
        public static dynamic Execute() => throw Oculto.Chamada("HollowEmber2.Execute");
        public static global::System.Drawing.Image Invoke() => throw Oculto.Chamada("HollowEmber2.Invoke");
    }

    internal static partial class HummockHolder
    {
        public static void Invoke(global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit a0, string a1) => throw Oculto.Chamada("HummockHolder.Invoke");
    }
}
