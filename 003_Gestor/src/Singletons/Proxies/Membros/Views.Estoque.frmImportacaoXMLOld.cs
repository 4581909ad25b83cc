// Membros de frmImportacaoXMLOld cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Views.Estoque
{
    partial class frmImportacaoXMLOld : global::DevExpress.XtraEditors.XtraForm
    {
        internal dynamic c00c2796c1d35b53c31f1fd2b2d6d60eb => throw Oculto.Chamada("frmImportacaoXMLOld.c00c2796c1d35b53c31f1fd2b2d6d60eb");
        internal dynamic c46daad05ad3ba9af8afd01f665d6baa0 => throw Oculto.Chamada("frmImportacaoXMLOld.c46daad05ad3ba9af8afd01f665d6baa0");
        internal dynamic c6697fc4fa58f1ee263930c9df542ce11 => throw Oculto.Chamada("frmImportacaoXMLOld.c6697fc4fa58f1ee263930c9df542ce11");
        internal dynamic c6da5b6cee9dfe65b9fe8fff17434a80b => throw Oculto.Chamada("frmImportacaoXMLOld.c6da5b6cee9dfe65b9fe8fff17434a80b");
        internal dynamic c910fd569acf79995455e4a8b7c5ccdc7 => throw Oculto.Chamada("frmImportacaoXMLOld.c910fd569acf79995455e4a8b7c5ccdc7");
        internal dynamic cb0b8d904d9fb21a78e115cebe7c32195 => throw Oculto.Chamada("frmImportacaoXMLOld.cb0b8d904d9fb21a78e115cebe7c32195");
        internal dynamic cc6dd740e0f038d56f96915f564e93df1 => throw Oculto.Chamada("frmImportacaoXMLOld.cc6dd740e0f038d56f96915f564e93df1");
        internal dynamic ccd7175d921164abde8904a6cfb6afa2c => throw Oculto.Chamada("frmImportacaoXMLOld.ccd7175d921164abde8904a6cfb6afa2c");
    }
}
