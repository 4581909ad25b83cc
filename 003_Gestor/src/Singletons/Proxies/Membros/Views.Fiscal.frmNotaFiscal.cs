// Membros de frmNotaFiscal cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Views.Fiscal
{
    partial class frmNotaFiscal : global::Gestor.Views.Core.JanelaDados
    {
        internal global::DevExpress.XtraLayout.LayoutControlGroup tabImpostos => throw Oculto.Chamada("frmNotaFiscal.tabImpostos");
        internal dynamic gridViewItens => throw Oculto.Chamada("frmNotaFiscal.gridViewItens");
        internal dynamic c02f428c4f68a8bdfbb17f92df9b5eebe => throw Oculto.Chamada("frmNotaFiscal.c02f428c4f68a8bdfbb17f92df9b5eebe");
        internal dynamic lookupTitulo => throw Oculto.Chamada("frmNotaFiscal.lookupTitulo");
        internal dynamic gridViewDocRef => throw Oculto.Chamada("frmNotaFiscal.gridViewDocRef");
        internal dynamic c32bbe6705fcf9421ac1d0b0605bd71e0 => throw Oculto.Chamada("frmNotaFiscal.c32bbe6705fcf9421ac1d0b0605bd71e0");
        internal dynamic c3404d9391a5181d1c728fc58da87e6a4 => throw Oculto.Chamada("frmNotaFiscal.c3404d9391a5181d1c728fc58da87e6a4");
        internal dynamic components => throw Oculto.Chamada("frmNotaFiscal.components");
        internal dynamic gridViewFatura => throw Oculto.Chamada("frmNotaFiscal.gridViewFatura");
        internal dynamic c74a97559560d3d62633ed13fd4d77a8f => throw Oculto.Chamada("frmNotaFiscal.c74a97559560d3d62633ed13fd4d77a8f");
        internal dynamic notaFiscalController => throw Oculto.Chamada("frmNotaFiscal.notaFiscalController");
        internal global::DevExpress.XtraLayout.LayoutControlGroup tabDocumentosReferenciados => throw Oculto.Chamada("frmNotaFiscal.tabDocumentosReferenciados");
        internal global::DevExpress.XtraGrid.Columns.GridColumn colTitulo => throw Oculto.Chamada("frmNotaFiscal.colTitulo");
        internal dynamic ca4631d4007ba702ce16ed2944b4aeb2d => throw Oculto.Chamada("frmNotaFiscal.ca4631d4007ba702ce16ed2944b4aeb2d");
        internal dynamic cca76f988014d2d01622060f678324279 => throw Oculto.Chamada("frmNotaFiscal.cca76f988014d2d01622060f678324279");
        internal dynamic cd8975c377b7bce5a7d532f27a326ec1b => throw Oculto.Chamada("frmNotaFiscal.cd8975c377b7bce5a7d532f27a326ec1b");
        internal dynamic gridViewEventos => throw Oculto.Chamada("frmNotaFiscal.gridViewEventos");
    }
}
