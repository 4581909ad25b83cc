// Membros de frmListaPagarReceber cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Listagens
{
    partial class frmListaPagarReceber : global::Gestor.Views.Core.ListaPadrao
    {
        internal dynamic txtNumero => throw Oculto.Chamada("frmListaPagarReceber.txtNumero");
        internal dynamic c079267d32722a76087615eed4dbb1acf => throw Oculto.Chamada("frmListaPagarReceber.c079267d32722a76087615eed4dbb1acf");
        internal dynamic filtroPeriodo => throw Oculto.Chamada("frmListaPagarReceber.filtroPeriodo");
        internal dynamic lblValorTotal => throw Oculto.Chamada("frmListaPagarReceber.lblValorTotal");
        internal dynamic cbStatus => throw Oculto.Chamada("frmListaPagarReceber.cbStatus");
        internal dynamic c2c965558715a88254551704ce2dfa21c => throw Oculto.Chamada("frmListaPagarReceber.c2c965558715a88254551704ce2dfa21c");
        internal dynamic components => throw Oculto.Chamada("frmListaPagarReceber.components");
        internal dynamic tipoEntidade => throw Oculto.Chamada("frmListaPagarReceber.tipoEntidade");
        internal dynamic lblQuantidadeRegistros => throw Oculto.Chamada("frmListaPagarReceber.lblQuantidadeRegistros");
        internal dynamic cbTitulos => throw Oculto.Chamada("frmListaPagarReceber.cbTitulos");
        internal bool ca210c807e9e1dba9c4bde46ed465a8a4;
        internal dynamic chkCorParcela => throw Oculto.Chamada("frmListaPagarReceber.chkCorParcela");
        internal dynamic lkpPessoa => throw Oculto.Chamada("frmListaPagarReceber.lkpPessoa");
        internal dynamic txtDocumento => throw Oculto.Chamada("frmListaPagarReceber.txtDocumento");
        internal dynamic cf71926778de1d0d4d1de2e43258f2c16 => throw Oculto.Chamada("frmListaPagarReceber.cf71926778de1d0d4d1de2e43258f2c16");
    }
}
