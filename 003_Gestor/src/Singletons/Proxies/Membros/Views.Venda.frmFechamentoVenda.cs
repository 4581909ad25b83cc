// Membros de frmFechamentoVenda cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Views.Venda
{
    partial class frmFechamentoVenda : global::Gestor.Views.Core.JanelaSemDados
    {
        internal dynamic c481c2a42400c123fa9d62f4c2128cf0c => throw Oculto.Chamada("frmFechamentoVenda.c481c2a42400c123fa9d62f4c2128cf0c");
        internal decimal totalPago;
        internal dynamic c92f4ad43d28f4a91a3107024234215c7 => throw Oculto.Chamada("frmFechamentoVenda.c92f4ad43d28f4a91a3107024234215c7");
        internal dynamic lkpPlanoPagamento => throw Oculto.Chamada("frmFechamentoVenda.lkpPlanoPagamento");
        internal dynamic txtCodigoBarras => throw Oculto.Chamada("frmFechamentoVenda.txtCodigoBarras");
        internal dynamic lkpTitulo => throw Oculto.Chamada("frmFechamentoVenda.lkpTitulo");
        internal dynamic txtValorInformado => throw Oculto.Chamada("frmFechamentoVenda.txtValorInformado");
        internal dynamic cce0d8dd6264c2ce89f409b1a3c02d145 => throw Oculto.Chamada("frmFechamentoVenda.cce0d8dd6264c2ce89f409b1a3c02d145");
        internal dynamic orcamentoAtual => throw Oculto.Chamada("frmFechamentoVenda.orcamentoAtual");
    }
}
