// Membros de frmMovimentacaoEstoque cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor
{
    partial class frmMovimentacaoEstoque : global::Gestor.Padrao.JanelaPadrao
    {
        internal void c00d78976bc194128697b69faf0567df7() => throw Oculto.Chamada("frmMovimentacaoEstoque.c00d78976bc194128697b69faf0567df7");
        internal dynamic c414a51f1663c942ac6cea1beb6e29741 => throw Oculto.Chamada("frmMovimentacaoEstoque.c414a51f1663c942ac6cea1beb6e29741");
        internal dynamic ccb6e961cafe6a045fcf5d6736c790f8d => throw Oculto.Chamada("frmMovimentacaoEstoque.ccb6e961cafe6a045fcf5d6736c790f8d");
        internal void ccf48500c36dbaaa6e82c1d1babb986da() => throw Oculto.Chamada("frmMovimentacaoEstoque.ccf48500c36dbaaa6e82c1d1babb986da");
    }
}
