// Membros de frmImportacaoXMLOld cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Views.Estoque
{
    partial class frmImportacaoXMLOld : global::DevExpress.XtraEditors.XtraForm
    {
        internal dynamic gridViewItens => throw Oculto.Chamada("frmImportacaoXMLOld.gridViewItens");
        internal dynamic components => throw Oculto.Chamada("frmImportacaoXMLOld.components");
        internal dynamic bsXML => throw Oculto.Chamada("frmImportacaoXMLOld.bsXML");
        internal dynamic txtCusto => throw Oculto.Chamada("frmImportacaoXMLOld.txtCusto");
        internal dynamic c910fd569acf79995455e4a8b7c5ccdc7 => throw Oculto.Chamada("frmImportacaoXMLOld.c910fd569acf79995455e4a8b7c5ccdc7");
        internal dynamic bsXMLItems => throw Oculto.Chamada("frmImportacaoXMLOld.bsXMLItems");
        internal dynamic txtQuantidade => throw Oculto.Chamada("frmImportacaoXMLOld.txtQuantidade");
        internal dynamic txtValorUnitario => throw Oculto.Chamada("frmImportacaoXMLOld.txtValorUnitario");
    }
}
