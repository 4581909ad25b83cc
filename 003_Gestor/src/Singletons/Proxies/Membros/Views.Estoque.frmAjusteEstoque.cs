// Membros de frmAjusteEstoque cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Views.Estoque
{
    partial class frmAjusteEstoque : global::Gestor.Views.Core.JanelaDados
    {
        internal dynamic components => throw Oculto.Chamada("frmAjusteEstoque.components");
    }
}
