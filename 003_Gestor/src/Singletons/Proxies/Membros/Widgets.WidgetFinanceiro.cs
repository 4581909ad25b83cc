// Membros de WidgetFinanceiro cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Widgets
{
    partial class WidgetFinanceiro : global::DevExpress.XtraEditors.XtraUserControl
    {
        internal dynamic gridControlContas => throw Oculto.Chamada("WidgetFinanceiro.gridControlContas");
        internal dynamic itemValorPagar => throw Oculto.Chamada("WidgetFinanceiro.itemValorPagar");
        internal dynamic filtroPeriodo => throw Oculto.Chamada("WidgetFinanceiro.filtroPeriodo");
        internal dynamic itemMoraPagar => throw Oculto.Chamada("WidgetFinanceiro.itemMoraPagar");
        internal dynamic controller => throw Oculto.Chamada("WidgetFinanceiro.controller");
        internal dynamic conexao => throw Oculto.Chamada("WidgetFinanceiro.conexao");
        internal dynamic itemDebitoCaixa => throw Oculto.Chamada("WidgetFinanceiro.itemDebitoCaixa");
        internal dynamic itemCreditoCaixa => throw Oculto.Chamada("WidgetFinanceiro.itemCreditoCaixa");
    }
}
