// Membros de frmImportacaoXML cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Views.Estoque
{
    partial class frmImportacaoXML : global::DevExpress.XtraEditors.XtraForm
    {
        internal dynamic c101ea3d5a3f1958af3eefe756ba89ac6 => throw Oculto.Chamada("frmImportacaoXML.c101ea3d5a3f1958af3eefe756ba89ac6");
        internal dynamic txtDescricaoProduto => throw Oculto.Chamada("frmImportacaoXML.txtDescricaoProduto");
        internal global::DevExpress.XtraGrid.Columns.GridColumn colProduto => throw Oculto.Chamada("frmImportacaoXML.colProduto");
        internal dynamic gridViewItens => throw Oculto.Chamada("frmImportacaoXML.gridViewItens");
        internal dynamic lblValorUnitario => throw Oculto.Chamada("frmImportacaoXML.lblValorUnitario");
        internal dynamic txtCodigoBarras => throw Oculto.Chamada("frmImportacaoXML.txtCodigoBarras");
        internal dynamic c443d3c141d0bf25685c9bcf2b5e6dae2 => throw Oculto.Chamada("frmImportacaoXML.c443d3c141d0bf25685c9bcf2b5e6dae2");
        internal dynamic components => throw Oculto.Chamada("frmImportacaoXML.components");
        internal dynamic c4717ba20afbceac848507911503aa2ee() => throw Oculto.Chamada("frmImportacaoXML.c4717ba20afbceac848507911503aa2ee");
        internal dynamic lkpProdutoCadastrado => throw Oculto.Chamada("frmImportacaoXML.lkpProdutoCadastrado");
        internal dynamic c5e3dcd3179722d0bead53086f6f21d90 => throw Oculto.Chamada("frmImportacaoXML.c5e3dcd3179722d0bead53086f6f21d90");
        internal dynamic bsXML => throw Oculto.Chamada("frmImportacaoXML.bsXML");
        internal global::Gestor.Models.Estoque.Produto c680e21e53c1eb9c3c1466f6b9c85732c() => throw Oculto.Chamada("frmImportacaoXML.c680e21e53c1eb9c3c1466f6b9c85732c");
        internal dynamic lkpProduto => throw Oculto.Chamada("frmImportacaoXML.lkpProduto");
        internal void c6f685b0a7a835b7fd50e099b158ab48c(object a0, object a1) => throw Oculto.Chamada("frmImportacaoXML.c6f685b0a7a835b7fd50e099b158ab48c");
        internal global::DevExpress.XtraGrid.Columns.GridColumn colQuantidade => throw Oculto.Chamada("frmImportacaoXML.colQuantidade");
        internal dynamic c8136ed2ab978861ff502d6c5bcec81fe => throw Oculto.Chamada("frmImportacaoXML.c8136ed2ab978861ff502d6c5bcec81fe");
        internal dynamic txtLucro => throw Oculto.Chamada("frmImportacaoXML.txtLucro");
        internal dynamic txtReal => throw Oculto.Chamada("frmImportacaoXML.txtReal");
        internal dynamic txtCodigoProduto => throw Oculto.Chamada("frmImportacaoXML.txtCodigoProduto");
        internal dynamic bsXMLItems => throw Oculto.Chamada("frmImportacaoXML.bsXMLItems");
        internal dynamic cb949432be678a84609d1bacb4e50f2cb => throw Oculto.Chamada("frmImportacaoXML.cb949432be678a84609d1bacb4e50f2cb");
        internal dynamic checkEditMateriaPrima => throw Oculto.Chamada("frmImportacaoXML.checkEditMateriaPrima");
        internal dynamic ccd7175d921164abde8904a6cfb6afa2c => throw Oculto.Chamada("frmImportacaoXML.ccd7175d921164abde8904a6cfb6afa2c");
        internal dynamic txtUnidade => throw Oculto.Chamada("frmImportacaoXML.txtUnidade");
        internal sealed class cea7c605564f7ff4d7e9a636411767c58
        {
            public string code;
            public global::Gestor.Models.Estoque.Produto produto;
            internal bool c6aae31d4bcac46ffb1a53cd17496f71d(global::Gestor.Models.Estoque.ImportacaoXMLItem a0) => throw Oculto.Chamada("frmImportacaoXML.cea7c605564f7ff4d7e9a636411767c58.c6aae31d4bcac46ffb1a53cd17496f71d");
            internal void ce3eb8a41cf6967d41b573be07e45d61b(global::Gestor.Models.Estoque.ImportacaoXMLItem a0) => throw Oculto.Chamada("frmImportacaoXML.cea7c605564f7ff4d7e9a636411767c58.ce3eb8a41cf6967d41b573be07e45d61b");
        }
        internal sealed class c3273f2e16535dc5047edb5fba026a846
        {
            public string column;
            public object value;
            public int itemId;
            internal void c6dd0bbc09f96f0c45b5e1b04be9ce49c() => throw Oculto.Chamada("frmImportacaoXML.c3273f2e16535dc5047edb5fba026a846.c6dd0bbc09f96f0c45b5e1b04be9ce49c");
        }
        internal sealed class cca1cecb60e9529fe31eecd558c76d0ca
        {
            public global::Gestor.Models.Estoque.ImportacaoXMLItem item;
            public dynamic parameters;
            public dynamic sql;
            internal void c5c5385760f57670c1e4e3474fc6903ce() => throw Oculto.Chamada("frmImportacaoXML.cca1cecb60e9529fe31eecd558c76d0ca.c5c5385760f57670c1e4e3474fc6903ce");
        }
        internal sealed class aj
        {
            public static readonly aj ce537c46538504affba5f1c3a9069d5b2 = new aj();
            public static global::System.Func<global::System.Collections.Generic.KeyValuePair<object, string>, string> cbea4a2d4340bcb9aa56e2e1481e80510;
            internal string cfd634e8e92b2458b3e13d094e9b4a908(global::System.Collections.Generic.KeyValuePair<object, string> a0) => throw Oculto.Chamada("frmImportacaoXML.aj.cfd634e8e92b2458b3e13d094e9b4a908");
        }
    }
}
