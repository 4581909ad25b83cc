// Membros de frmCompra cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Views.Estoque
{
    partial class frmCompra : global::Gestor.Views.Core.JanelaDados
    {
        internal dynamic gridViewItens => throw Oculto.Chamada("frmCompra.gridViewItens");
        internal dynamic c03418f1d19454e32316f9622684b5fca => throw Oculto.Chamada("frmCompra.c03418f1d19454e32316f9622684b5fca");
        internal dynamic c0477d445e1fd57cb8a336c479dc41205 => throw Oculto.Chamada("frmCompra.c0477d445e1fd57cb8a336c479dc41205");
        internal dynamic c101ea3d5a3f1958af3eefe756ba89ac6 => throw Oculto.Chamada("frmCompra.c101ea3d5a3f1958af3eefe756ba89ac6");
        internal dynamic cbOpcoes => throw Oculto.Chamada("frmCompra.cbOpcoes");
        internal dynamic c1d03eec2c9a258c5512f6b70b667a5cd => throw Oculto.Chamada("frmCompra.c1d03eec2c9a258c5512f6b70b667a5cd");
        internal global::DevExpress.XtraGrid.Columns.GridColumn colDesconto => throw Oculto.Chamada("frmCompra.colDesconto");
        internal dynamic c247e64d9e79e9806fd90bb4f54db80c9 => throw Oculto.Chamada("frmCompra.c247e64d9e79e9806fd90bb4f54db80c9");
        internal dynamic c443d3c141d0bf25685c9bcf2b5e6dae2 => throw Oculto.Chamada("frmCompra.c443d3c141d0bf25685c9bcf2b5e6dae2");
        internal dynamic c4d22033002c19a9d229ef89989f165ed => throw Oculto.Chamada("frmCompra.c4d22033002c19a9d229ef89989f165ed");
        internal global::DevExpress.XtraGrid.Columns.GridColumn colIcms => throw Oculto.Chamada("frmCompra.colIcms");
        internal dynamic c5e3dcd3179722d0bead53086f6f21d90 => throw Oculto.Chamada("frmCompra.c5e3dcd3179722d0bead53086f6f21d90");
        internal dynamic lkpProduto => throw Oculto.Chamada("frmCompra.lkpProduto");
        internal dynamic gridItens => throw Oculto.Chamada("frmCompra.gridItens");
        internal dynamic c7771e687bc4219252648207379d4b328 => throw Oculto.Chamada("frmCompra.c7771e687bc4219252648207379d4b328");
        internal dynamic c8136ed2ab978861ff502d6c5bcec81fe => throw Oculto.Chamada("frmCompra.c8136ed2ab978861ff502d6c5bcec81fe");
        internal dynamic listaProdutos => throw Oculto.Chamada("frmCompra.listaProdutos");
        internal global::DevExpress.XtraGrid.Columns.GridColumn c9e34bd7347dcaa048373ece7c923da20 => throw Oculto.Chamada("frmCompra.c9e34bd7347dcaa048373ece7c923da20");
        internal global::DevExpress.XtraGrid.Columns.GridColumn cb3f99caf298be0b323b61cc00e862a2f => throw Oculto.Chamada("frmCompra.cb3f99caf298be0b323b61cc00e862a2f");
        internal dynamic cb5e5faf45670cf5c8b6a0cca0b11f559 => throw Oculto.Chamada("frmCompra.cb5e5faf45670cf5c8b6a0cca0b11f559");
        internal dynamic cb87cb9c5be4c6ddd113efb2585ebf581 => throw Oculto.Chamada("frmCompra.cb87cb9c5be4c6ddd113efb2585ebf581");
        internal dynamic cb949432be678a84609d1bacb4e50f2cb => throw Oculto.Chamada("frmCompra.cb949432be678a84609d1bacb4e50f2cb");
        internal global::System.Drawing.Color cc6b5a2e722f70b41105741bcd5f90b5d => throw Oculto.Chamada("frmCompra.cc6b5a2e722f70b41105741bcd5f90b5d");
        internal dynamic ccd7175d921164abde8904a6cfb6afa2c => throw Oculto.Chamada("frmCompra.ccd7175d921164abde8904a6cfb6afa2c");
        internal global::System.Drawing.Color corValorMenor => throw Oculto.Chamada("frmCompra.corValorMenor");
        internal dynamic txtTotalItem => throw Oculto.Chamada("frmCompra.txtTotalItem");
        internal void cd7ebef31580c6bc5b268985d9f9bf4b3() => throw Oculto.Chamada("frmCompra.cd7ebef31580c6bc5b268985d9f9bf4b3");
        internal global::DevExpress.XtraGrid.Columns.GridColumn cda75f606790296eab7211c9d6bcfa201 => throw Oculto.Chamada("frmCompra.cda75f606790296eab7211c9d6bcfa201");
        internal global::DevExpress.XtraGrid.Columns.GridColumn cdd08e89cf7b22d1c4f5256744360c074 => throw Oculto.Chamada("frmCompra.cdd08e89cf7b22d1c4f5256744360c074");
        internal global::DevExpress.XtraGrid.Columns.GridColumn ced97d8bc11b3499857b071a614f7f8b4 => throw Oculto.Chamada("frmCompra.ced97d8bc11b3499857b071a614f7f8b4");
        internal dynamic layoutPesquisaTexto => throw Oculto.Chamada("frmCompra.layoutPesquisaTexto");
    }
}
