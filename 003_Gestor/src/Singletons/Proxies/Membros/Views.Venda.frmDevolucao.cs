// Membros de frmDevolucao cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Views.Venda
{
    partial class frmDevolucao : global::Gestor.Views.Core.JanelaSemDados
    {
        internal dynamic c8136ed2ab978861ff502d6c5bcec81fe => throw Oculto.Chamada("frmDevolucao.c8136ed2ab978861ff502d6c5bcec81fe");
        internal dynamic gridControlItensDevolucao => throw Oculto.Chamada("frmDevolucao.gridControlItensDevolucao");
        internal dynamic devolucaoAtual => throw Oculto.Chamada("frmDevolucao.devolucaoAtual");
        internal dynamic cd54331c6c8c1a02cdc4e49bad32e2186 => throw Oculto.Chamada("frmDevolucao.cd54331c6c8c1a02cdc4e49bad32e2186");
    }
}
