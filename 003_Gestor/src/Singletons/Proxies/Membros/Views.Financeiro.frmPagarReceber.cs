// Membros de frmPagarReceber cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Views.Financeiro
{
    partial class frmPagarReceber : global::Gestor.Views.Core.JanelaDados
    {
        internal dynamic c8136ed2ab978861ff502d6c5bcec81fe => throw Oculto.Chamada("frmPagarReceber.c8136ed2ab978861ff502d6c5bcec81fe");
    }
}
