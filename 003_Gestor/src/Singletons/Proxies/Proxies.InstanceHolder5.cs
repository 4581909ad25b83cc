// Proxies de chamadas ocultas (InstanceHolder5).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class InstanceHolder5
    {
        public static global::DevExpress.XtraEditors.Controls.LookUpColumnInfo Call(string a0, string a1) => throw Oculto.Chamada("InstanceHolder5.Call");
        public static global::DevExpress.XtraEditors.Controls.LookUpColumnInfo Invoke(string a0, string a1) => throw Oculto.Chamada("InstanceHolder5.Invoke");
    }

    internal static partial class InstanceHolder58
    {
        public static void Invoke(global::DevExpress.XtraGrid.Views.Tile.TileViewItemElement a0, global::System.Drawing.Color a1) => throw Oculto.Chamada("InstanceHolder58.Invoke");
    }
}
