// Membros de frmFechamentoVenda cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Views.Venda
{
    partial class frmFechamentoVenda : global::Gestor.Views.Core.JanelaSemDados
    {
        internal dynamic c481c2a42400c123fa9d62f4c2128cf0c => throw Oculto.Chamada("frmFechamentoVenda.c481c2a42400c123fa9d62f4c2128cf0c");
        internal decimal c72b900fef5812746c36161560706bbf0;
        internal dynamic c92f4ad43d28f4a91a3107024234215c7 => throw Oculto.Chamada("frmFechamentoVenda.c92f4ad43d28f4a91a3107024234215c7");
        internal dynamic c9912c170566039c7d3a621308fc5333e => throw Oculto.Chamada("frmFechamentoVenda.c9912c170566039c7d3a621308fc5333e");
        internal dynamic cb7af9d1ed5d90762b9ae7dc76da744b5 => throw Oculto.Chamada("frmFechamentoVenda.cb7af9d1ed5d90762b9ae7dc76da744b5");
        internal dynamic cc262c1fc2da6acbd0f584d72cea920c5 => throw Oculto.Chamada("frmFechamentoVenda.cc262c1fc2da6acbd0f584d72cea920c5");
        internal dynamic cc6c229af51054939a8e859b430e9c030 => throw Oculto.Chamada("frmFechamentoVenda.cc6c229af51054939a8e859b430e9c030");
        internal dynamic cce0d8dd6264c2ce89f409b1a3c02d145 => throw Oculto.Chamada("frmFechamentoVenda.cce0d8dd6264c2ce89f409b1a3c02d145");
        internal dynamic ccfab7564dd1fbc40cb56efc3b5aabbbe => throw Oculto.Chamada("frmFechamentoVenda.ccfab7564dd1fbc40cb56efc3b5aabbbe");
    }
}
