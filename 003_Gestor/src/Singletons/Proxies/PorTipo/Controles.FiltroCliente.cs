// Proxies de chamadas ocultas cujas assinaturas nomeiam Controles.FiltroCliente.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class LucidDune
    {
        public static global::Gestor.Controles.FiltroCliente Call(object a0, global::DevExpress.XtraEditors.TextEdit a1, global::System.Windows.Forms.Keys a2) => throw Oculto.Chamada("LucidDune.Call");
    }
}
