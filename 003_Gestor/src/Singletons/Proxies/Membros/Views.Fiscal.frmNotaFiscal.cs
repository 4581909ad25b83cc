// Membros de frmNotaFiscal cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Views.Fiscal
{
    partial class frmNotaFiscal : global::Gestor.Views.Core.JanelaDados
    {
        internal global::DevExpress.XtraLayout.LayoutControlGroup c001caeb7d8722e1f9a0881f4cc143efd => throw Oculto.Chamada("frmNotaFiscal.c001caeb7d8722e1f9a0881f4cc143efd");
        internal dynamic c00c2796c1d35b53c31f1fd2b2d6d60eb => throw Oculto.Chamada("frmNotaFiscal.c00c2796c1d35b53c31f1fd2b2d6d60eb");
        internal dynamic c02f428c4f68a8bdfbb17f92df9b5eebe => throw Oculto.Chamada("frmNotaFiscal.c02f428c4f68a8bdfbb17f92df9b5eebe");
        internal dynamic c0acb754bf458a12be9d04bb1063c46de => throw Oculto.Chamada("frmNotaFiscal.c0acb754bf458a12be9d04bb1063c46de");
        internal dynamic c10ddf00412deb66e5a46b8a0682a5f04 => throw Oculto.Chamada("frmNotaFiscal.c10ddf00412deb66e5a46b8a0682a5f04");
        internal dynamic c32bbe6705fcf9421ac1d0b0605bd71e0 => throw Oculto.Chamada("frmNotaFiscal.c32bbe6705fcf9421ac1d0b0605bd71e0");
        internal dynamic c3404d9391a5181d1c728fc58da87e6a4 => throw Oculto.Chamada("frmNotaFiscal.c3404d9391a5181d1c728fc58da87e6a4");
        internal dynamic c46daad05ad3ba9af8afd01f665d6baa0 => throw Oculto.Chamada("frmNotaFiscal.c46daad05ad3ba9af8afd01f665d6baa0");
        internal dynamic c59383c42655ea5ae4b9ffd2ab174db57 => throw Oculto.Chamada("frmNotaFiscal.c59383c42655ea5ae4b9ffd2ab174db57");
        internal dynamic c74a97559560d3d62633ed13fd4d77a8f => throw Oculto.Chamada("frmNotaFiscal.c74a97559560d3d62633ed13fd4d77a8f");
        internal dynamic c910fd569acf79995455e4a8b7c5ccdc7 => throw Oculto.Chamada("frmNotaFiscal.c910fd569acf79995455e4a8b7c5ccdc7");
        internal global::DevExpress.XtraLayout.LayoutControlGroup c92576fefde95182e2f887fab41687409 => throw Oculto.Chamada("frmNotaFiscal.c92576fefde95182e2f887fab41687409");
        internal global::DevExpress.XtraGrid.Columns.GridColumn c94648c8da3af16387b3ffdeebfce48d4 => throw Oculto.Chamada("frmNotaFiscal.c94648c8da3af16387b3ffdeebfce48d4");
        internal dynamic ca4631d4007ba702ce16ed2944b4aeb2d => throw Oculto.Chamada("frmNotaFiscal.ca4631d4007ba702ce16ed2944b4aeb2d");
        internal dynamic cca76f988014d2d01622060f678324279 => throw Oculto.Chamada("frmNotaFiscal.cca76f988014d2d01622060f678324279");
        internal dynamic cd8975c377b7bce5a7d532f27a326ec1b => throw Oculto.Chamada("frmNotaFiscal.cd8975c377b7bce5a7d532f27a326ec1b");
        internal dynamic ce89bd4e4a548e38b9cd85750e012af17 => throw Oculto.Chamada("frmNotaFiscal.ce89bd4e4a548e38b9cd85750e012af17");
    }
}
