// Membros de frmBaixarReceberPagar cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Views.Financeiro
{
    partial class frmBaixarReceberPagar : global::Gestor.Views.Core.JanelaSemDados
    {
        internal dynamic gridBaixas => throw Oculto.Chamada("frmBaixarReceberPagar.gridBaixas");
        internal dynamic c7a8ce259a81f7b915f8b89e2d2961c35 => throw Oculto.Chamada("frmBaixarReceberPagar.c7a8ce259a81f7b915f8b89e2d2961c35");
        internal dynamic gridViewBaixas => throw Oculto.Chamada("frmBaixarReceberPagar.gridViewBaixas");
        internal dynamic c90145a016efab468b36abf76301e801c => throw Oculto.Chamada("frmBaixarReceberPagar.c90145a016efab468b36abf76301e801c");
        internal global::DevExpress.XtraGrid.Columns.GridColumn cb03dd01d82e48582570c77d254c692ed => throw Oculto.Chamada("frmBaixarReceberPagar.cb03dd01d82e48582570c77d254c692ed");
        internal dynamic dtDataBaixa => throw Oculto.Chamada("frmBaixarReceberPagar.dtDataBaixa");
        internal dynamic cb87cb9c5be4c6ddd113efb2585ebf581 => throw Oculto.Chamada("frmBaixarReceberPagar.cb87cb9c5be4c6ddd113efb2585ebf581");
        internal global::DevExpress.XtraGrid.Columns.GridColumn cba6f7f4172fa00a23cc9fae8e4bd92a9 => throw Oculto.Chamada("frmBaixarReceberPagar.cba6f7f4172fa00a23cc9fae8e4bd92a9");
        internal dynamic cbc8d4e7de51f2f6ffdf4a82193cade11 => throw Oculto.Chamada("frmBaixarReceberPagar.cbc8d4e7de51f2f6ffdf4a82193cade11");
        internal dynamic cmbFormaPagamento => throw Oculto.Chamada("frmBaixarReceberPagar.cmbFormaPagamento");
        internal dynamic txtValorMovimentado => throw Oculto.Chamada("frmBaixarReceberPagar.txtValorMovimentado");
        internal dynamic gridTitulos => throw Oculto.Chamada("frmBaixarReceberPagar.gridTitulos");
    }
}
