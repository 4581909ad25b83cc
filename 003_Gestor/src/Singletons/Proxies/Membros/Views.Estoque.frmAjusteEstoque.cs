// Membros de frmAjusteEstoque cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Views.Estoque
{
    partial class frmAjusteEstoque : global::Gestor.Views.Core.JanelaDados
    {
        internal dynamic c46daad05ad3ba9af8afd01f665d6baa0 => throw Oculto.Chamada("frmAjusteEstoque.c46daad05ad3ba9af8afd01f665d6baa0");
    }
}
