// Membros de frmMovEstoque cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Views.Estoque
{
    partial class frmMovEstoque : global::Gestor.Views.Core.JanelaDados
    {
        internal dynamic c430f51c411cd86811f42afe7cf1fc9a4 => throw Oculto.Chamada("frmMovEstoque.c430f51c411cd86811f42afe7cf1fc9a4");
        internal dynamic c46daad05ad3ba9af8afd01f665d6baa0 => throw Oculto.Chamada("frmMovEstoque.c46daad05ad3ba9af8afd01f665d6baa0");
        internal dynamic c67e6c54991947f03571dde13e91ec644 => throw Oculto.Chamada("frmMovEstoque.c67e6c54991947f03571dde13e91ec644");
        internal dynamic c8136ed2ab978861ff502d6c5bcec81fe => throw Oculto.Chamada("frmMovEstoque.c8136ed2ab978861ff502d6c5bcec81fe");
        internal dynamic cca2f0a472ba260e865909f5f38df0118 => throw Oculto.Chamada("frmMovEstoque.cca2f0a472ba260e865909f5f38df0118");
        internal dynamic cfcf2f13b9e47f0abdfa47433339296b2 => throw Oculto.Chamada("frmMovEstoque.cfcf2f13b9e47f0abdfa47433339296b2");
    }
}
