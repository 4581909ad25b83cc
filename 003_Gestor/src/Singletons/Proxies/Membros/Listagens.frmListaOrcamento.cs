// Membros de frmListaOrcamento cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Listagens
{
    partial class frmListaOrcamento : global::Gestor.Views.Core.ListaBase
    {
        internal dynamic c0df1350a44323e579f8e3ffa3bb998c5 => throw Oculto.Chamada("frmListaOrcamento.c0df1350a44323e579f8e3ffa3bb998c5");
        internal dynamic components => throw Oculto.Chamada("frmListaOrcamento.components");
        internal dynamic colSituacao => throw Oculto.Chamada("frmListaOrcamento.colSituacao");
        internal dynamic xtraTabPageCriarDocumento => throw Oculto.Chamada("frmListaOrcamento.xtraTabPageCriarDocumento");
    }
}
