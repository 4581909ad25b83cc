// Membros de frmMovEstoque cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Views.Estoque
{
    partial class frmMovEstoque : global::Gestor.Views.Core.JanelaDados
    {
        internal dynamic btnImprimirMovimentacao => throw Oculto.Chamada("frmMovEstoque.btnImprimirMovimentacao");
        internal dynamic components => throw Oculto.Chamada("frmMovEstoque.components");
        internal dynamic layoutTransferencia => throw Oculto.Chamada("frmMovEstoque.layoutTransferencia");
        internal dynamic c8136ed2ab978861ff502d6c5bcec81fe => throw Oculto.Chamada("frmMovEstoque.c8136ed2ab978861ff502d6c5bcec81fe");
        internal dynamic cca2f0a472ba260e865909f5f38df0118 => throw Oculto.Chamada("frmMovEstoque.cca2f0a472ba260e865909f5f38df0118");
        internal dynamic cfcf2f13b9e47f0abdfa47433339296b2 => throw Oculto.Chamada("frmMovEstoque.cfcf2f13b9e47f0abdfa47433339296b2");
    }
}
