// Membros de frmListaPagarReceber cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Listagens
{
    partial class frmListaPagarReceber : global::Gestor.Views.Core.ListaPadrao
    {
        internal dynamic c03697fd4b52189cd410ac97f19c3f3a2 => throw Oculto.Chamada("frmListaPagarReceber.c03697fd4b52189cd410ac97f19c3f3a2");
        internal dynamic c079267d32722a76087615eed4dbb1acf => throw Oculto.Chamada("frmListaPagarReceber.c079267d32722a76087615eed4dbb1acf");
        internal dynamic c08b5f6be8a7047289a140bee2cafe268 => throw Oculto.Chamada("frmListaPagarReceber.c08b5f6be8a7047289a140bee2cafe268");
        internal dynamic lblValorTotal => throw Oculto.Chamada("frmListaPagarReceber.lblValorTotal");
        internal dynamic c29dde92eed8ee4dca952e6759dea3b19 => throw Oculto.Chamada("frmListaPagarReceber.c29dde92eed8ee4dca952e6759dea3b19");
        internal dynamic c2c965558715a88254551704ce2dfa21c => throw Oculto.Chamada("frmListaPagarReceber.c2c965558715a88254551704ce2dfa21c");
        internal dynamic components => throw Oculto.Chamada("frmListaPagarReceber.components");
        internal dynamic c78b44cff8341d91f3039b6746aeafc82 => throw Oculto.Chamada("frmListaPagarReceber.c78b44cff8341d91f3039b6746aeafc82");
        internal dynamic lblQuantidadeRegistros => throw Oculto.Chamada("frmListaPagarReceber.lblQuantidadeRegistros");
        internal dynamic c8d86a780b8fd7a94755d3e01bc33f476 => throw Oculto.Chamada("frmListaPagarReceber.c8d86a780b8fd7a94755d3e01bc33f476");
        internal bool ca210c807e9e1dba9c4bde46ed465a8a4;
        internal dynamic ca3bb534d183cc603a4e65aa4552542a2 => throw Oculto.Chamada("frmListaPagarReceber.ca3bb534d183cc603a4e65aa4552542a2");
        internal dynamic cb1326d009029fd318c10d51ea90fd782 => throw Oculto.Chamada("frmListaPagarReceber.cb1326d009029fd318c10d51ea90fd782");
        internal dynamic ceb064fc04dcfb497d321aa46e5f2c706 => throw Oculto.Chamada("frmListaPagarReceber.ceb064fc04dcfb497d321aa46e5f2c706");
        internal dynamic cf71926778de1d0d4d1de2e43258f2c16 => throw Oculto.Chamada("frmListaPagarReceber.cf71926778de1d0d4d1de2e43258f2c16");
    }
}
